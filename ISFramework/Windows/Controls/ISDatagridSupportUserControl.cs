using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ISFramework.Data;

namespace ISFramework.Windows.Controls
{
    /// <summary>
    /// A drop-down list of all objects of a type with an add and a remove button: they add the chosen object
    /// to, and remove the selected row from, the collection shown in the attached grid.
    /// </summary>
    public class ISDatagridSupportUserControl : UserControl
    {
        private readonly ISDropDownList dropDownList;

        public ISDatagridSupportUserControl()
        {
            dropDownList = new ISDropDownList();
            dropDownList.Location = new Point(0, 2);
            dropDownList.Size = new Size(160, 23);
            Controls.Add(dropDownList);
            CreateButton("+", 165, AddButton_Click);
            CreateButton("-", 199, RemoveButton_Click);
            Size = new Size(233, 27);
        }

        public IBaseDAO BaseDAO { get; set; }

        public ISDataGridView ISDataGridView { get; set; }

        public ISDropDownList ISDropDownList
        {
            get { return dropDownList; }
        }

        /// <summary>Fills the drop-down list with every T read through BaseDAO.</summary>
        public void LoadAll<T>()
        {
            dropDownList.BaseDAO = BaseDAO;
            dropDownList.LoadAll<T>();
        }

        private void CreateButton(string text, int x, EventHandler onClick)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(x, 1);
            button.Size = new Size(30, 25);
            button.Click += onClick;
            Controls.Add(button);
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            object item = dropDownList.FormParameterValue;
            IList rows = ISDataGridView.DataSource as IList;
            if (item != null && rows != null && !rows.Contains(item))
            {
                rows.Add(item);
                ISDataGridView.Fill(rows);
            }
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            object item = ISDataGridView.GetSelectedRowValue();
            IList rows = ISDataGridView.DataSource as IList;
            if (item != null && rows != null)
            {
                rows.Remove(item);
                ISDataGridView.Fill(rows);
            }
        }
    }
}
