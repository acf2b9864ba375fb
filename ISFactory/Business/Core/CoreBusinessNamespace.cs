namespace ISFactory.Business.Core
{
    /// <summary>Marks the namespace of the Core business components, which the forms import; it holds no component yet.</summary>
    public static class CoreBusinessNamespace
    {
    }
}
