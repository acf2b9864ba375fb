namespace ISFactory.Business.Security
{
    /// <summary>Marks the namespace of the Security business components, which the forms import; it holds no component yet.</summary>
    public static class SecurityBusinessNamespace
    {
    }
}
