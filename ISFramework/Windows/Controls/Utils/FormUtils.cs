using System;
using System.Windows.Forms;
using ISFramework.Core;
using ISFramework.Windows.Forms;
using Spring.Context.Support;

namespace ISFramework.Windows.Controls.Utils
{
    /// <summary>Opens forms from the container and builds menu items for modules.</summary>
    public static class FormUtils
    {
        /// <summary>The Parameters key under which an edit form gets the object to edit and returns the saved one.</summary>
        internal const string EditedObjectKey = "EditedObject";

        /// <summary>
        /// Shows a message box (text, caption, buttons) and returns the answer. Every message of the
        /// framework goes through it, so a test can answer without a window.
        /// </summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> ShowMessage { get; set; } = DefaultShowMessage;

        /// <summary>A new instance of the form registered under that name; null when there is no such form.</summary>
        public static ISForm GetISForm(string formIdentifier)
        {
            if (string.IsNullOrEmpty(formIdentifier))
            {
                return null;
            }
            try
            {
                return ContextRegistry.GetContext().GetObject(formIdentifier) as ISForm;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>A menu item for a group of modules; its DropDownItems take the children.</summary>
        public static ToolStripMenuItem GetToolStripMenuItem(ISModule module)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(module.Text);
            item.Tag = module;
            return item;
        }

        /// <summary>A menu item for a module that opens its form; the module is its Tag.</summary>
        public static ToolStripItem GetToolStripDropDownItem(ISModule module, EventHandler onClick)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(module.Text);
            item.Tag = module;
            item.Click += onClick;
            return item;
        }

        private static DialogResult DefaultShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            MessageBoxIcon icon = buttons == MessageBoxButtons.YesNo ? MessageBoxIcon.Question : MessageBoxIcon.Warning;
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
