using ISFactory.Model.ProductionDescription;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionDescription
{
    /// <summary>
    /// Data access for tool groups keyed by int, using only inherited HibernateDAO members.
    /// </summary>
    public class ToolGroupDAO : HibernateDAO<ToolGroup, int>, IToolGroupDAO
    {
    }
}
