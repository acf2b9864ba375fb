using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ISFramework.Windows.Controls;

namespace ISFramework.Windows.Forms
{
    /// <summary>
    /// Base of the application's forms. It carries the parameters its opener hands it, tells whether it is
    /// closing, and gives each of its grids marked AutoLoadData the first fill once it is shown, that is
    /// after its OnLoad, where the forms set up their controllers and handlers, has finished. A form that
    /// its OnLoad closed (a refused record) gets no first fill.
    /// </summary>
    public class ISForm : Form
    {
        private const int WM_CLOSE = 0x0010;

        private readonly Hashtable parameters = new Hashtable();

        /// <summary>The container name of the form that the lists of this form open to edit a row.</summary>
        public string EditFormIdentifier { get; set; }

        /// <summary>Values handed to the form by its opener and back; a missing key reads as null.</summary>
        public Hashtable Parameters
        {
            get { return parameters; }
        }

        /// <summary>Grid columns the form hides.</summary>
        public string[] IgnoredColumns { get; set; }

        /// <summary>True from the moment closing starts, so validation can let the form go.</summary>
        public bool IsClosing { get; private set; }

        /// <summary>The parameter under that key as T; null when it is missing or of another type.</summary>
        protected T GetObjectFromParameters<T>(string key) where T : class
        {
            return parameters[key] as T;
        }

        protected override void WndProc(ref Message m)
        {
            // Set before the close message validates the active control.
            if (m.Msg == WM_CLOSE)
            {
                IsClosing = true;
            }
            base.WndProc(ref m);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            IsClosing = true;
            base.OnFormClosing(e);
            if (e.Cancel)
            {
                IsClosing = false;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (IsClosing)
            {
                return;
            }
            List<ISDataGridView> grids = new List<ISDataGridView>();
            CollectAutoLoadGrids(Controls, grids);
            foreach (ISDataGridView grid in grids)
            {
                grid.FirstFill();
            }
        }

        private static void CollectAutoLoadGrids(Control.ControlCollection controls, List<ISDataGridView> grids)
        {
            foreach (Control control in controls)
            {
                ISDataGridView grid = control as ISDataGridView;
                if (grid != null && grid.AutoLoadData)
                {
                    grids.Add(grid);
                }
                CollectAutoLoadGrids(control.Controls, grids);
            }
        }
    }
}
