namespace ISFactory_nHib.Expedice
{
    partial class CompletedOrderList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.DateToISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.DateFromISDateTimePicker = new ISFramework.Windows.Controls.ISDateTimePicker();
            this.FilterButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ProjectISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new System.Drawing.Point(12, 321);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.buttonsListUserControl.TabIndex = 7;
            // 
            // isDataGridView
            // 
            this.isDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.isDataGridView.AutoLoadData = true;
            this.isDataGridView.BaseDAO = null;
            this.isDataGridView.CellItemsNewLine = true;
            this.isDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isDataGridView.ColumnsDefaultVisibility = true;
            this.isDataGridView.ColumnVisibleIsLocked = true;
            this.isDataGridView.ColumnVisibleKey = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.isDataGridView.DefaultCellStyle = dataGridViewCellStyle6;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.FormParameterValueExactMatch = true;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 87);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 228);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 1018;
            this.label3.Text = "Datum do";
            // 
            // DateToISDateTimePicker
            // 
            this.DateToISDateTimePicker.Checked = false;
            this.DateToISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateToISDateTimePicker.FormParameterName = "DateOfCreation|Do";
            this.DateToISDateTimePicker.FormParameterValueExactMatch = false;
            this.DateToISDateTimePicker.IsLoad = true;
            this.DateToISDateTimePicker.IsRequired = false;
            this.DateToISDateTimePicker.IsSave = true;
            this.DateToISDateTimePicker.Location = new System.Drawing.Point(68, 59);
            this.DateToISDateTimePicker.Name = "DateToISDateTimePicker";
            this.DateToISDateTimePicker.ShowCheckBox = true;
            this.DateToISDateTimePicker.ShowUpDown = true;
            this.DateToISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DateToISDateTimePicker.SuppressEvents = false;
            this.DateToISDateTimePicker.TabIndex = 1017;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1016;
            this.label2.Text = "Datum od";
            // 
            // DateFromISDateTimePicker
            // 
            this.DateFromISDateTimePicker.Checked = false;
            this.DateFromISDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateFromISDateTimePicker.FormParameterName = "DateOfCreation|Od";
            this.DateFromISDateTimePicker.FormParameterValueExactMatch = false;
            this.DateFromISDateTimePicker.IsLoad = true;
            this.DateFromISDateTimePicker.IsRequired = false;
            this.DateFromISDateTimePicker.IsSave = true;
            this.DateFromISDateTimePicker.Location = new System.Drawing.Point(68, 33);
            this.DateFromISDateTimePicker.Name = "DateFromISDateTimePicker";
            this.DateFromISDateTimePicker.ShowCheckBox = true;
            this.DateFromISDateTimePicker.ShowUpDown = true;
            this.DateFromISDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.DateFromISDateTimePicker.SuppressEvents = false;
            this.DateFromISDateTimePicker.TabIndex = 1015;
            this.DateFromISDateTimePicker.Value = new System.DateTime(2009, 6, 15, 0, 0, 0, 0);
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(208, 56);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1014;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 1013;
            this.label1.Text = "Projekt";
            // 
            // ProjectISDropDownList
            // 
            this.ProjectISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ProjectISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ProjectISDropDownList.BaseDAO = null;
            this.ProjectISDropDownList.DisplayMember = "Name";
            this.ProjectISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProjectISDropDownList.EditFormID = null;
            this.ProjectISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProjectISDropDownList.FormattingEnabled = true;
            this.ProjectISDropDownList.FormParameterName = "Project";
            this.ProjectISDropDownList.FormParameterValue = null;
            this.ProjectISDropDownList.FormParameterValueExactMatch = true;
            this.ProjectISDropDownList.IsLoad = true;
            this.ProjectISDropDownList.IsRequired = false;
            this.ProjectISDropDownList.IsSave = true;
            this.ProjectISDropDownList.ListFormID = null;
            this.ProjectISDropDownList.Location = new System.Drawing.Point(68, 6);
            this.ProjectISDropDownList.Name = "ProjectISDropDownList";
            this.ProjectISDropDownList.OnLoadAll = null;
            this.ProjectISDropDownList.SelectedItem = null;
            this.ProjectISDropDownList.SelectedValue = null;
            this.ProjectISDropDownList.ShowRelationButton = true;
            this.ProjectISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.ProjectISDropDownList.SuppressEvents = false;
            this.ProjectISDropDownList.TabIndex = 1012;
            // 
            // CompletedOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DateToISDateTimePicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DateFromISDateTimePicker);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ProjectISDropDownList);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "CompletedOrderList";
            this.Text = "CompletedOrderList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
        private System.Windows.Forms.Label label3;
        private ISFramework.Windows.Controls.ISDateTimePicker DateToISDateTimePicker;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISDateTimePicker DateFromISDateTimePicker;
        private System.Windows.Forms.Button FilterButton;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISDropDownList ProjectISDropDownList;
    }
}
