using System;
using System.Collections;
using System.Windows.Forms;
using ISFramework.Data;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Forms;

namespace ISFramework.Windows.Controls.Controllers
{
    /// <summary>
    /// Drives a grid of T with its New, Edit and Delete buttons. New and Edit open the edit form modally: Edit
    /// with the selected row under "EditedObject" and "&lt;T name&gt;Key", New with the selected row (when there
    /// is one) under "&lt;T name&gt;Key" only, so OrderList's New adds a part order to the selected order. Delete
    /// removes the selected row after a confirmation; each is followed by a refresh. A double-click on a row
    /// opens it as Edit does (a list without buttons, such as the production monitor, opens its edit form so).
    /// The first fill comes after the form is shown.
    /// </summary>
    public class ListController<T> where T : class
    {
        private ButtonsListUserControl buttons;
        private ISDataGridView grid;
        private OnButtonClickEventHandler onButtonClick;
        private OnButtonClickCompleteEventHandler onButtonClickComplete;
        private bool updateCollection;

        /// <summary>A controller of the grid on that form; the form gives the grid its first fill once it is shown.</summary>
        public ListController(IBaseDAO dao, ISForm form)
        {
            BaseDAO = dao;
        }

        /// <summary>The source of the rows; null when they come from the grid's OnLoadAll or its collection.</summary>
        public IBaseDAO BaseDAO { get; set; }

        public string EditFormIdentifier { get; set; }

        public ButtonsListUserControl ButtonsListUserControl
        {
            get { return buttons; }
            set
            {
                if (buttons != null)
                {
                    buttons.NewButton.Click -= NewButton_Click;
                    buttons.EditButton.Click -= EditButton_Click;
                    buttons.DeleteButton.Click -= DeleteButton_Click;
                }
                buttons = value;
                if (buttons != null)
                {
                    buttons.NewButton.Click += NewButton_Click;
                    buttons.EditButton.Click += EditButton_Click;
                    buttons.DeleteButton.Click += DeleteButton_Click;
                }
            }
        }

        public ISDataGridView ISDataGridView
        {
            get { return grid; }
            set
            {
                if (grid != null)
                {
                    grid.ControllerRefresh = null;
                    grid.CellDoubleClick -= Grid_CellDoubleClick;
                }
                grid = value;
                if (grid != null)
                {
                    grid.ControllerRefresh = RefreshISDataGridView;
                    grid.CellDoubleClick += Grid_CellDoubleClick;
                }
            }
        }

        /// <summary>
        /// A list controller with button callbacks. onButtonClick adds parameters for the edit form before the
        /// controller adds its own; onButtonClickComplete gets the result. With updateCollection the controller
        /// itself adds the object a New returns to the collection shown in the grid, and removes a deleted row
        /// from it when there is no DAO.
        /// </summary>
        public static ListController<T> InitListController(ISForm form, IBaseDAO dao, ButtonsListUserControl buttonsListUserControl, string editFormIdentifier, ISDataGridView isDataGridView, OnButtonClickEventHandler onButtonClick, OnButtonClickCompleteEventHandler onButtonClickComplete, bool updateCollection = false)
        {
            ListController<T> controller = new ListController<T>(dao, form);
            controller.ButtonsListUserControl = buttonsListUserControl;
            controller.EditFormIdentifier = editFormIdentifier;
            controller.ISDataGridView = isDataGridView;
            controller.onButtonClick = onButtonClick;
            controller.onButtonClickComplete = onButtonClickComplete;
            controller.updateCollection = updateCollection;
            return controller;
        }

        /// <summary>Reloads the rows: from the grid's OnLoadAll when set, else from the DAO, else shows the grid's list anew.</summary>
        public virtual void RefreshISDataGridView()
        {
            if (grid == null)
            {
                return;
            }
            if (grid.OnLoadAll != null)
            {
                grid.Fill(grid.OnLoadAll(grid, EventArgs.Empty));
            }
            else if (BaseDAO != null)
            {
                grid.Fill(BaseDAO.LoadObjects(null));
            }
            else if (grid.DataSource != null)
            {
                grid.Fill(grid.DataSource);
            }
        }

        /// <summary>Adds the controller's entries for the edit form, each only when the key is absent.</summary>
        protected virtual void AddParameters(ButtonAction action, object row, Hashtable parameters)
        {
            if (action == ButtonAction.Edit)
            {
                AddAbsent(parameters, FormUtils.EditedObjectKey, row);
            }
            if (row != null)
            {
                AddAbsent(parameters, typeof(T).Name + "Key", row);
            }
        }

        protected static void AddAbsent(Hashtable parameters, string key, object value)
        {
            if (!parameters.ContainsKey(key))
            {
                parameters[key] = value;
            }
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            OpenEditForm(ButtonAction.New, grid == null ? null : grid.GetSelectedRowValue());
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            object row = grid == null ? null : grid.GetSelectedRowValue();
            if (row != null)
            {
                OpenEditForm(ButtonAction.Edit, row);
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            object row = e.RowIndex < 0 ? null : grid.Rows[e.RowIndex].DataBoundItem;
            if (row != null)
            {
                OpenEditForm(ButtonAction.Edit, row);
            }
        }

        /// <summary>Opens the edit form modally; its result is its Parameters["EditedObject"] when it closed with OK, else null.</summary>
        private void OpenEditForm(ButtonAction action, object row)
        {
            ISForm editForm = FormUtils.GetISForm(EditFormIdentifier);
            if (editForm == null)
            {
                return;
            }
            Hashtable parameters = new Hashtable();
            if (onButtonClick != null)
            {
                onButtonClick(action, parameters);
            }
            AddParameters(action, row, parameters);
            foreach (DictionaryEntry entry in parameters)
            {
                editForm.Parameters[entry.Key] = entry.Value;
            }
            object result = editForm.ShowDialog() == DialogResult.OK ? editForm.Parameters[FormUtils.EditedObjectKey] : null;
            editForm.Dispose();
            IList rows = grid == null ? null : grid.DataSource as IList;
            if (updateCollection && action == ButtonAction.New && result != null && rows != null && !rows.Contains(result))
            {
                rows.Add(result);
            }
            if (onButtonClickComplete != null)
            {
                onButtonClickComplete(action, result);
            }
            RefreshISDataGridView();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            object row = grid == null ? null : grid.GetSelectedRowValue();
            if (row == null || FormUtils.ShowMessage("Opravdu smazat vybraný záznam?", "Smazat", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            if (BaseDAO != null)
            {
                try
                {
                    BaseDAO.DeleteObject(row);
                }
                catch (Exception exception)
                {
                    FormUtils.ShowMessage("Záznam nelze smazat: " + exception.Message, "Chyba", MessageBoxButtons.OK);
                    return;
                }
            }
            else if (updateCollection && grid.DataSource is IList)
            {
                ((IList)grid.DataSource).Remove(row);
            }
            if (onButtonClickComplete != null)
            {
                onButtonClickComplete(ButtonAction.Delete, row);
            }
            RefreshISDataGridView();
        }
    }
}
