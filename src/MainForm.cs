/*
 * Builds this MDI main window's menu from a module tree, filtered by the logged-in user's role
 * applications, and opens each module's form inside the window. UserDAO and RootModule are read in
 * the Load handler, so both must be assigned before the form loads. A menu click reads the module
 * from the item's Tag and passes its form name to ShowISForm, which reuses a cached form or
 * creates and caches a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ISFactory.Business.Common;
using ISFactory.Data.Security;
using ISFramework.Core;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Forms;
using Utils = ISFramework.Windows.Controls.Utils.FormUtils;

namespace ISFactory_nHib
{
    public partial class MainForm : Form
    {
        public IUserDAO UserDAO { get; set; }

        public ISModule RootModule { get; set; }

        /// <summary>
        /// Cache of opened forms keyed by form name, so reopening a module shows the same instance.
        /// </summary>
        protected Dictionary<string, ISForm> ISFormDictionary { get; set; }

        public MainForm()
        {
            InitializeComponent();

            ISFormDictionary = new Dictionary<string, ISForm>();
        }

        private void closeApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ISModuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;

            if (item == null)
            {
                return;
            }

            // Expects the Tag to hold an ISModule; a string Tag would make this cast throw.
            String formIdentifier = ((ISModule)item.Tag).FormName;

            ShowISForm(formIdentifier);
        }

        private void ShowISForm(String formIdentifier)
        {
            ISForm form = null;
            if (ISFormDictionary.ContainsKey(formIdentifier))
            {
                form = ISFormDictionary[formIdentifier];
            }
            else
            {
                form = Utils.GetISForm(formIdentifier);
                if (form == null)
                {
                    return;
                }
                ISFormDictionary.Add(formIdentifier, form);
            }

            // A form the user has closed is disposed; dropping it from the cache and recursing
            // makes the second call create a fresh form through the cache-miss branch.
            if (form.IsDisposed)
            {
                ISFormDictionary.Remove(formIdentifier);
                ShowISForm(formIdentifier);
                return;
            }

            if (form == null)
            {
                throw new System.ArgumentException(string.Format("Neplatny identifikator {0}", formIdentifier));
            }

            form.MdiParent = this;
            form.Show();
            form.Focus();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();

            // The System menu is always kept first, whatever the user's roles.
            items.Add(systemToolStripMenuItem);

            foreach (ISModule module in RootModule.Children)
            {
                // A top-level module needs its own permission check; it is added even if none of
                // its children pass theirs, leaving an empty drop-down.
                if (UserDAO.HasRoleApplication(ISFactory.Business.Common.Utils.LoggedUser, module.SecurityTag))
                {
                    ToolStripMenuItem toolStripItem = Utils.GetToolStripMenuItem(module);

                    items.Add(toolStripItem);

                    foreach (ISModule moduleChild in module.Children)
                    {
                        if (UserDAO.HasRoleApplication(ISFactory.Business.Common.Utils.LoggedUser, moduleChild.SecurityTag))
                        {
                            toolStripItem.DropDownItems.Add(
                                Utils.GetToolStripDropDownItem(moduleChild, new EventHandler(this.ISModuleToolStripMenuItem_Click)));
                        }

                    }

                }
            }

            ToolStripItemCollection itemCollection = new ToolStripItemCollection(menuStrip1, items.ToArray());

            // Replaces the designer-built items entirely, so only permitted modules remain
            // visible.
            menuStrip1.Items.Clear();
            menuStrip1.Items.AddRange(itemCollection);

        }

		/// <summary>
		/// Each call appends another label, so earlier messages stay on the status strip.
		/// </summary>
		public void SetMessage(string value)
		{
			ToolStripStatusLabel itemLabel = new ToolStripStatusLabel();
			itemLabel.Name = "toolStripStatusLabel1";
			itemLabel.Size = new System.Drawing.Size(109, 17);
            itemLabel.Text = value;

			itemLabel.BorderStyle = Border3DStyle.Etched;
			itemLabel.BorderSides = ToolStripStatusLabelBorderSides.Right;
			this.statusStrip1.Items.Add(itemLabel);
		}

    }
}
