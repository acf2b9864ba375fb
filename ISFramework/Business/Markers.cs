namespace ISFramework.Business
{
    /// <summary>A business component that works on the data of one application session.</summary>
    public interface IBusinessComponent
    {
    }
}
