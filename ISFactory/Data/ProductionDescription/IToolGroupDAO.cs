using ISFactory.Model.ProductionDescription;
using ISFramework.Data;

namespace ISFactory.Data.ProductionDescription
{
    /// <summary>
    /// Contract for tool group data access keyed by int, adding nothing to IBaseDAO.
    /// </summary>
    public interface IToolGroupDAO : IBaseDAO<ToolGroup, int>
    {
    }
}
