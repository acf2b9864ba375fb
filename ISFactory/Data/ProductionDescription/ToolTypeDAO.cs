using ISFactory.Model.ProductionDescription;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionDescription
{
    /// <summary>
    /// Data access for tool types keyed by int, using only inherited HibernateDAO members.
    /// </summary>
    public class ToolTypeDAO : HibernateDAO<ToolType, int>, IToolTypeDAO
    {
    }
}
