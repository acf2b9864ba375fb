namespace ISFramework.Windows.Controls.Interface
{
    /// <summary>A control that fills itself with rows: from its OnLoadAll handler when set, else from its BaseDAO.</summary>
    public interface ILoadAll
    {
        object Tag { get; }

        void LoadAll<T>();
    }
}
