namespace ISFramework.Windows.Controls
{
    /// <summary>The button of a list that was pressed.</summary>
    public enum ButtonAction
    {
        New,
        Edit,
        Delete
    }
}
