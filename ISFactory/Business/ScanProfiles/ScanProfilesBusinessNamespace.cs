namespace ISFactory.Business.ScanProfiles
{
    /// <summary>Marks the namespace of the ScanProfiles business components, which the forms import; it holds no component yet.</summary>
    public static class ScanProfilesBusinessNamespace
    {
    }
}
