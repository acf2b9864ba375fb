using System.Collections.Generic;
using ISFactory.Model.ProductionDescription;

namespace ISFactory.Business.Production
{
    /// <summary>The tools used for one booking of a plan.</summary>
    public class UsedTools : List<Tool>
    {
        /// <summary>Adds the tool; no selection (null), the empty placeholder item and a tool already listed are ignored.</summary>
        public void AddNastroj(Tool tool)
        {
            if (tool == null || tool.IsNull || Contains(tool))
            {
                return;
            }
            Add(tool);
        }
    }
}
