using System.Collections.Generic;

namespace ISFramework.Core
{
    /// <summary>
    /// A node of the application's menu tree: a group of modules, or a module that opens the form
    /// registered under FormName. SecurityTag names the right a user needs to see it.
    /// </summary>
    public class ISModule
    {
        public ISModule()
        {
            Children = new List<ISModule>();
        }

        /// <summary>The caption of the menu item.</summary>
        public string Text { get; set; }

        /// <summary>The container name of the form the module opens; null for a group.</summary>
        public string FormName { get; set; }

        public string SecurityTag { get; set; }

        public IList<ISModule> Children { get; set; }
    }
}
