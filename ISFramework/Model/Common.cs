namespace ISFramework.Model.Common
{
    /// <summary>Something that has a display name.</summary>
    public interface INamed
    {
        string Name { get; }
    }
}
