using System.Collections.Generic;
using ISFactory.Model.ProductionDescription;
using ISFramework.Data;

namespace ISFactory.Data.ProductionDescription
{
    public interface IToolDAO : IBaseDAO<Tool, int>
    {
        /// <summary>The tool with that name, or null.</summary>
        Tool LoadByNameUnique(string name);

        /// <summary>The first-level tools: those without a parent tool.</summary>
        IList<Tool> GetParentTools();
    }
}
