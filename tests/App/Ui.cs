using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ISFramework.Windows.Forms;

namespace ISFactory.Tests.App
{
    /// <summary>Drives the program's windows under Xvfb: forms from the context as the menu opens them, modal windows answered in turn.</summary>
    public static class Ui
    {
        /// <summary>The form registered under that name, with the given parameters, shown and loaded.</summary>
        public static T Open<T>(string name, params object[] keysAndValues) where T : ISForm
        {
            T form = TestContext.Get<T>(name);
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                form.Parameters[keysAndValues[i]] = keysAndValues[i + 1];
            }
            form.Show();
            Pump();
            return form;
        }

        /// <summary>Handles the pending messages, five times over.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>Makes the row of that index the selected one, as a click on it does.</summary>
        public static void Select(DataGridView grid, int index)
        {
            grid.ClearSelection();
            grid.CurrentCell = grid.Rows[index].Cells.Cast<DataGridViewCell>().First(cell => cell.Visible);
            grid.Rows[index].Selected = true;
            Pump();
        }

        /// <summary>Selects the row of that index and double-clicks it, as the mouse does.</summary>
        public static void DoubleClick(DataGridView grid, int index)
        {
            Select(grid, index);
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, index) });
        }

        /// <summary>The control of that name on the form (designer fields are private).</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action; every window that opens modally meanwhile (a dialog, a message box) goes to the next handler,
        /// and is closed when none is left. Returns the modal windows in the order they opened.
        /// </summary>
        public static List<Form> WhileModal(Action action, params Action<Form>[] handlers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            List<Form> opened = new List<Form>();
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible && !known.Contains(form));
                if (modal == null)
                {
                    return;
                }
                known.Add(modal);
                opened.Add(modal);
                timer.Stop();
                Pump();
                if (queue.Count > 0) queue.Dequeue()(modal); else modal.Close();
                timer.Start();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return opened;
        }
    }
}
