namespace ISFactory_nHib.Party
{
    partial class CompanyList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.FilterButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.RelationTypeISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
            this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 1029;
            this.label2.Text = "Název";
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.FormParameterValueExactMatch = false;
            this.NameISTextBox.FormParameterValueExactMatchWithNull = false;
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = false;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(77, 41);
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(175, 20);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 1028;
            // 
            // FilterButton
            // 
            this.FilterButton.Location = new System.Drawing.Point(258, 38);
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(75, 23);
            this.FilterButton.TabIndex = 1024;
            this.FilterButton.Text = "Filtruj";
            this.FilterButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 1027;
            this.label1.Text = "Typ firmy";
            // 
            // RelationTypeISDropDownList
            // 
            this.RelationTypeISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.RelationTypeISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.RelationTypeISDropDownList.BaseDAO = null;
            this.RelationTypeISDropDownList.DisplayMember = "Name";
            this.RelationTypeISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RelationTypeISDropDownList.EditFormID = null;
            this.RelationTypeISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RelationTypeISDropDownList.FormattingEnabled = true;
            this.RelationTypeISDropDownList.FormParameterName = "CompaniesRelatesMe.RelationType";
            this.RelationTypeISDropDownList.FormParameterValue = null;
            this.RelationTypeISDropDownList.FormParameterValueExactMatch = true;
            this.RelationTypeISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.RelationTypeISDropDownList.IsLoad = true;
            this.RelationTypeISDropDownList.IsRequired = false;
            this.RelationTypeISDropDownList.IsSave = true;
            this.RelationTypeISDropDownList.ListFormID = null;
            this.RelationTypeISDropDownList.Location = new System.Drawing.Point(77, 12);
            this.RelationTypeISDropDownList.Name = "RelationTypeISDropDownList";
            this.RelationTypeISDropDownList.OnLoadAll = null;
            this.RelationTypeISDropDownList.SelectedIndex = -1;
            this.RelationTypeISDropDownList.SelectedItem = null;
            this.RelationTypeISDropDownList.SelectedValue = null;
            this.RelationTypeISDropDownList.ShowRelationButton = true;
            this.RelationTypeISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.RelationTypeISDropDownList.SuppressEvents = false;
            this.RelationTypeISDropDownList.TabIndex = 1023;
            // 
            // buttonsListUserControl
            // 
            this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonsListUserControl.Location = new System.Drawing.Point(12, 321);
            this.buttonsListUserControl.Name = "buttonsListUserControl";
            this.buttonsListUserControl.Size = new System.Drawing.Size(248, 31);
            this.buttonsListUserControl.TabIndex = 1025;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.isDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.isDataGridView.FormParameterName = null;
            this.isDataGridView.FormParameterValue = null;
            this.isDataGridView.FormParameterValueExactMatch = true;
            this.isDataGridView.FormParameterValueExactMatchWithNull = false;
            this.isDataGridView.IsLoad = true;
            this.isDataGridView.IsRequired = false;
            this.isDataGridView.IsSave = true;
            this.isDataGridView.Location = new System.Drawing.Point(12, 67);
            this.isDataGridView.Name = "isDataGridView";
            this.isDataGridView.OnLoadAll = null;
            this.isDataGridView.ReadOnly = true;
            this.isDataGridView.RowHeadersVisible = false;
            this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isDataGridView.Size = new System.Drawing.Size(560, 248);
            this.isDataGridView.SuppressEvents = false;
            this.isDataGridView.TabIndex = 1026;
            // 
            // CompanyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.FilterButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RelationTypeISDropDownList);
            this.Controls.Add(this.buttonsListUserControl);
            this.Controls.Add(this.isDataGridView);
            this.Name = "CompanyList";
            this.Text = "CompanyList";
            ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
        private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private System.Windows.Forms.Button FilterButton;
        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISDropDownList RelationTypeISDropDownList;
    }
}
