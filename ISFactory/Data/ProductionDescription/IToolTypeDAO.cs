using ISFactory.Model.ProductionDescription;
using ISFramework.Data;

namespace ISFactory.Data.ProductionDescription
{
    /// <summary>
    /// Contract for tool type data access keyed by int, adding nothing to IBaseDAO.
    /// </summary>
    public interface IToolTypeDAO : IBaseDAO<ToolType, int>
    {
    }
}
