namespace ISFactory.Model.Core.TrackingTool
{
    /// <summary>Marks the namespace of the tracking-tool model, which the label forms import; it holds no entity yet.</summary>
    public static class TrackingToolNamespace
    {
    }
}
