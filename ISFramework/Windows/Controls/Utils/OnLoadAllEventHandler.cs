using System;

namespace ISFramework.Windows.Controls.Utils
{
    /// <summary>Supplies the rows of a list or grid in place of its BaseDAO; null means no rows.</summary>
    public delegate System.Collections.IList OnLoadAllEventHandler(ISFramework.Windows.Controls.Interface.ILoadAll sender, EventArgs eventArgs);
}
