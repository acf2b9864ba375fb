/*
 * Hibernate data access for projects, with only the inherited operations.
 */
using ISFactory.Model.ProductionPlanning;
using ISFramework.Data.Spring;

namespace ISFactory.Data.ProductionPlanning
{
    public class ProjectDAO : HibernateDAO<Project, string>, IProjectDAO
    {
    }
}
