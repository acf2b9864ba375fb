namespace ISFactory.Model.Common
{
    /// <summary>A row of a code list: a display name and the URI the program finds it by.</summary>
    public interface ICodeListItem
    {
        string Name { get; }

        string URI { get; }
    }
}
