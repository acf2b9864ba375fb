using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ISFramework.Data;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Utils;

namespace ISFramework.Windows.Controls
{
    /// <summary>
    /// A grid of objects. Its value is the list it shows (the list object itself is the DataSource). The
    /// column settings are kept and applied whenever columns are generated: a column is visible when its
    /// name was made visible, else by ColumnVisibleKey for "Key" and ColumnsDefaultVisibility for the rest;
    /// a name made invisible is always hidden.
    /// </summary>
    public class ISDataGridView : DataGridView, IBindable, ILoadAll
    {
        private readonly List<string> visibleColumns = new List<string>();
        private readonly List<string> invisibleColumns = new List<string>();
        private bool columnsDefaultVisibility = true;
        private bool columnVisibleKey;
        private bool filling;

        public ISDataGridView()
        {
            IsLoad = true;
            IsSave = true;
        }

        public string FormParameterName { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object FormParameterValue
        {
            get { return DataSource; }
            set { Fill(value); }
        }

        public bool FormParameterValueExactMatch { get; set; }

        public bool FormParameterValueExactMatchWithNull { get; set; }

        public bool FormParameterValueNotNull { get; set; }

        public bool IsLoad { get; set; }

        public bool IsSave { get; set; }

        public bool IsRequired { get; set; }

        /// <summary>The grid raises no SelectionChanged while the framework fills it.</summary>
        public bool SuppressEvents { get; set; }

        /// <summary>The grid is filled once after its form is shown: by its list controller, else by LoadAll.</summary>
        public bool AutoLoadData { get; set; }

        public IBaseDAO BaseDAO { get; set; }

        /// <summary>A cell holding a collection shows its items one per line instead of separated by commas.</summary>
        public bool CellItemsNewLine { get; set; }

        public bool ColumnsDefaultVisibility
        {
            get { return columnsDefaultVisibility; }
            set { columnsDefaultVisibility = value; ApplyColumnVisibility(); }
        }

        public bool ColumnVisibleIsLocked { get; set; }

        /// <summary>Whether the Key column is shown.</summary>
        public bool ColumnVisibleKey
        {
            get { return columnVisibleKey; }
            set { columnVisibleKey = value; ApplyColumnVisibility(); }
        }

        public OnLoadAllEventHandler OnLoadAll { get; set; }

        /// <summary>The refresh of the list controller that owns the grid; null for a grid of its own.</summary>
        internal Action ControllerRefresh { get; set; }

        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        public void SetColumnsVisible(string[] columnNames)
        {
            if (columnNames != null)
            {
                visibleColumns.AddRange(columnNames);
            }
            ApplyColumnVisibility();
        }

        public void SetColumnsInvisible(string[] columnNames)
        {
            if (columnNames != null)
            {
                invisibleColumns.AddRange(columnNames);
            }
            ApplyColumnVisibility();
        }

        public void SetColumnInvisible(string columnName)
        {
            SetColumnsInvisible(new[] { columnName });
        }

        /// <summary>The object of the selected row; null when no row is selected.</summary>
        public T GetSelectedRowValue<T>() where T : class
        {
            return GetSelectedRowValue() as T;
        }

        public object GetSelectedRowValue()
        {
            DataGridViewRow row = null;
            if (SelectedRows.Count > 0)
            {
                row = SelectedRows[0];
            }
            else if (SelectedCells.Count > 0)
            {
                row = Rows[SelectedCells[0].RowIndex];
            }
            return row == null ? null : row.DataBoundItem;
        }

        public T GetFirstRow<T>() where T : class
        {
            return Rows.Count > 0 ? Rows[0].DataBoundItem as T : null;
        }

        /// <summary>Shows the rows of OnLoadAll when set (null: none), else those of BaseDAO, else keeps the grid as it is. T is not used.</summary>
        public void LoadAll<T>()
        {
            if (OnLoadAll != null)
            {
                Fill(OnLoadAll(this, EventArgs.Empty));
            }
            else if (BaseDAO != null)
            {
                Fill(BaseDAO.LoadObjects(null));
            }
        }

        /// <summary>The first fill after the form is shown.</summary>
        internal void FirstFill()
        {
            if (ControllerRefresh != null)
            {
                ControllerRefresh();
            }
            else
            {
                LoadAll<object>();
            }
        }

        /// <summary>Shows the rows; the same list set again is shown anew.</summary>
        internal void Fill(object rows)
        {
            filling = true;
            DataSource = null;
            DataSource = rows;
            filling = false;
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (filling && SuppressEvents)
            {
                return;
            }
            base.OnSelectionChanged(e);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            ApplyColumnVisibility(e.Column);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            IEnumerable items = e.Value as IEnumerable;
            if (items != null && !(e.Value is string))
            {
                e.Value = string.Join(CellItemsNewLine ? Environment.NewLine : ", ", items.Cast<object>());
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        private void ApplyColumnVisibility()
        {
            foreach (DataGridViewColumn column in Columns)
            {
                ApplyColumnVisibility(column);
            }
        }

        private void ApplyColumnVisibility(DataGridViewColumn column)
        {
            string name = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
            bool visible = name == "Key" ? columnVisibleKey : columnsDefaultVisibility;
            if (visibleColumns.Contains(name))
            {
                visible = true;
            }
            if (invisibleColumns.Contains(name))
            {
                visible = false;
            }
            column.Visible = visible;
        }
    }
}
