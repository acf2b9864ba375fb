namespace ISFactory_nHib.MaterialStock
{
   partial class BatchList
   {
      /// <summary>
      /// Vyžaduje se proměnná návrháře.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Uvolněte všechny používané prostředky.
      /// </summary>
      /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Kód vygenerovaný pomocí Návrháře Windows Form

      /// <summary>
      /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
      /// obsah této metody v editoru kódu.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         this.buttonsListUserControl = new ISFramework.Windows.Controls.ButtonsListUserControl();
         this.isDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
         this.label4 = new System.Windows.Forms.Label();
         this.BatchCodeTextBox = new ISFramework.Windows.Controls.ISTextBox();
         this.FilterButton = new System.Windows.Forms.Button();
         this.label3 = new System.Windows.Forms.Label();
         this.MaterialISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
         this.label1 = new System.Windows.Forms.Label();
         this.RegistrationPointISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
         ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).BeginInit();
         this.SuspendLayout();
         // 
         // buttonsListUserControl
         // 
         this.buttonsListUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.buttonsListUserControl.Location = new System.Drawing.Point(12, 321);
         this.buttonsListUserControl.Name = "buttonsListUserControl";
         this.buttonsListUserControl.Size = new System.Drawing.Size(248, 31);
         this.buttonsListUserControl.TabIndex = 999;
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
         this.isDataGridView.ColumnVisibleKey = true;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.isDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
         this.isDataGridView.FormParameterName = null;
         this.isDataGridView.FormParameterValue = null;
         this.isDataGridView.FormParameterValueExactMatch = true;
         this.isDataGridView.FormParameterValueExactMatchWithNull = false;
         this.isDataGridView.FormParameterValueNotNull = false;
         this.isDataGridView.IsLoad = true;
         this.isDataGridView.IsRequired = false;
         this.isDataGridView.IsSave = true;
         this.isDataGridView.Location = new System.Drawing.Point(12, 68);
         this.isDataGridView.Name = "isDataGridView";
         this.isDataGridView.OnLoadAll = null;
         this.isDataGridView.ReadOnly = true;
         this.isDataGridView.RowHeadersVisible = false;
         this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.isDataGridView.Size = new System.Drawing.Size(560, 247);
         this.isDataGridView.SuppressEvents = false;
         this.isDataGridView.TabIndex = 10;
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(12, 47);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(54, 13);
         this.label4.TabIndex = 1028;
         this.label4.Text = "Kód šarže";
         // 
         // BatchCodeTextBox
         // 
         this.BatchCodeTextBox.FormParameterName = "Key";
         this.BatchCodeTextBox.FormParameterValue = "";
         this.BatchCodeTextBox.FormParameterValueExactMatch = false;
         this.BatchCodeTextBox.FormParameterValueExactMatchWithNull = false;
         this.BatchCodeTextBox.FormParameterValueNotNull = false;
         this.BatchCodeTextBox.IsLoad = true;
         this.BatchCodeTextBox.IsRequired = false;
         this.BatchCodeTextBox.IsSave = true;
         this.BatchCodeTextBox.Location = new System.Drawing.Point(77, 42);
         this.BatchCodeTextBox.Name = "BatchCodeTextBox";
         this.BatchCodeTextBox.Size = new System.Drawing.Size(121, 20);
         this.BatchCodeTextBox.SuppressEvents = false;
         this.BatchCodeTextBox.TabIndex = 1027;
         // 
         // FilterButton
         // 
         this.FilterButton.Location = new System.Drawing.Point(497, 36);
         this.FilterButton.Name = "FilterButton";
         this.FilterButton.Size = new System.Drawing.Size(75, 23);
         this.FilterButton.TabIndex = 1026;
         this.FilterButton.Text = "Filtruj";
         this.FilterButton.UseVisualStyleBackColor = true;
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(12, 15);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(44, 13);
         this.label3.TabIndex = 1025;
         this.label3.Text = "Materiál";
         // 
         // MaterialISDropDownList
         // 
         this.MaterialISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
         this.MaterialISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.MaterialISDropDownList.BaseDAO = null;
         this.MaterialISDropDownList.DisplayMember = "Name";
         this.MaterialISDropDownList.DoSuppressEvents = true;
         this.MaterialISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.MaterialISDropDownList.EditFormID = "";
         this.MaterialISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.MaterialISDropDownList.FormattingEnabled = true;
         this.MaterialISDropDownList.FormParameterName = "Material";
         this.MaterialISDropDownList.FormParameterValue = null;
         this.MaterialISDropDownList.FormParameterValueExactMatch = true;
         this.MaterialISDropDownList.FormParameterValueExactMatchWithNull = false;
         this.MaterialISDropDownList.FormParameterValueNotNull = false;
         this.MaterialISDropDownList.IsLoad = true;
         this.MaterialISDropDownList.IsRequired = false;
         this.MaterialISDropDownList.IsSave = true;
         this.MaterialISDropDownList.ListFormID = null;
         this.MaterialISDropDownList.Location = new System.Drawing.Point(77, 12);
         this.MaterialISDropDownList.Name = "MaterialISDropDownList";
         this.MaterialISDropDownList.OnLoadAll = null;
         this.MaterialISDropDownList.SelectedIndex = -1;
         this.MaterialISDropDownList.SelectedItem = null;
         this.MaterialISDropDownList.SelectedValue = null;
         this.MaterialISDropDownList.ShowRelationButton = true;
         this.MaterialISDropDownList.Size = new System.Drawing.Size(129, 23);
         this.MaterialISDropDownList.SuppressEvents = false;
         this.MaterialISDropDownList.TabIndex = 1024;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(212, 16);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(77, 13);
         this.label1.TabIndex = 1030;
         this.label1.Text = "Evidenční bod";
         // 
         // RegistrationPointISDropDownList
         // 
         this.RegistrationPointISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
         this.RegistrationPointISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.RegistrationPointISDropDownList.BaseDAO = null;
         this.RegistrationPointISDropDownList.DisplayMember = "Name";
         this.RegistrationPointISDropDownList.DoSuppressEvents = true;
         this.RegistrationPointISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.RegistrationPointISDropDownList.EditFormID = "";
         this.RegistrationPointISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.RegistrationPointISDropDownList.FormattingEnabled = true;
         this.RegistrationPointISDropDownList.FormParameterName = "RegistrationPoint";
         this.RegistrationPointISDropDownList.FormParameterValue = null;
         this.RegistrationPointISDropDownList.FormParameterValueExactMatch = true;
         this.RegistrationPointISDropDownList.FormParameterValueExactMatchWithNull = false;
         this.RegistrationPointISDropDownList.FormParameterValueNotNull = false;
         this.RegistrationPointISDropDownList.IsLoad = true;
         this.RegistrationPointISDropDownList.IsRequired = false;
         this.RegistrationPointISDropDownList.IsSave = true;
         this.RegistrationPointISDropDownList.ListFormID = null;
         this.RegistrationPointISDropDownList.Location = new System.Drawing.Point(295, 12);
         this.RegistrationPointISDropDownList.Name = "RegistrationPointISDropDownList";
         this.RegistrationPointISDropDownList.OnLoadAll = null;
         this.RegistrationPointISDropDownList.SelectedIndex = -1;
         this.RegistrationPointISDropDownList.SelectedItem = null;
         this.RegistrationPointISDropDownList.SelectedValue = null;
         this.RegistrationPointISDropDownList.ShowRelationButton = true;
         this.RegistrationPointISDropDownList.Size = new System.Drawing.Size(129, 23);
         this.RegistrationPointISDropDownList.SuppressEvents = false;
         this.RegistrationPointISDropDownList.TabIndex = 1029;
         // 
         // BatchList
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(584, 364);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.RegistrationPointISDropDownList);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.BatchCodeTextBox);
         this.Controls.Add(this.FilterButton);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.MaterialISDropDownList);
         this.Controls.Add(this.buttonsListUserControl);
         this.Controls.Add(this.isDataGridView);
         this.Name = "BatchList";
         this.Text = "BatchList";
         ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
      private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
      private System.Windows.Forms.Label label4;
      private ISFramework.Windows.Controls.ISTextBox BatchCodeTextBox;
      private System.Windows.Forms.Button FilterButton;
      private System.Windows.Forms.Label label3;
      private ISFramework.Windows.Controls.ISDropDownList MaterialISDropDownList;
      private System.Windows.Forms.Label label1;
      private ISFramework.Windows.Controls.ISDropDownList RegistrationPointISDropDownList;
   }
}
