namespace ISFactory_nHib.MaterialStock
{
   partial class MaterialList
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
         this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.CompanyISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
         this.FilterButton = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.CodeISTextBox = new ISFramework.Windows.Controls.ISTextBox();
         this.AktualizujZasobyButton = new System.Windows.Forms.Button();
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
         this.isDataGridView.Location = new System.Drawing.Point(12, 66);
         this.isDataGridView.Name = "isDataGridView";
         this.isDataGridView.OnLoadAll = null;
         this.isDataGridView.ReadOnly = true;
         this.isDataGridView.RowHeadersVisible = false;
         this.isDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.isDataGridView.Size = new System.Drawing.Size(560, 249);
         this.isDataGridView.SuppressEvents = false;
         this.isDataGridView.TabIndex = 10;
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(263, 14);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(38, 13);
         this.label4.TabIndex = 1027;
         this.label4.Text = "Název";
         // 
         // NameISTextBox
         // 
         this.NameISTextBox.FormParameterName = "Name";
         this.NameISTextBox.FormParameterValue = "";
         this.NameISTextBox.FormParameterValueExactMatch = false;
         this.NameISTextBox.FormParameterValueExactMatchWithNull = false;
         this.NameISTextBox.FormParameterValueNotNull = false;
         this.NameISTextBox.IsLoad = true;
         this.NameISTextBox.IsRequired = false;
         this.NameISTextBox.IsSave = true;
         this.NameISTextBox.Location = new System.Drawing.Point(328, 9);
         this.NameISTextBox.Name = "NameISTextBox";
         this.NameISTextBox.Size = new System.Drawing.Size(121, 20);
         this.NameISTextBox.SuppressEvents = false;
         this.NameISTextBox.TabIndex = 1026;
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(12, 40);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(32, 13);
         this.label3.TabIndex = 1025;
         this.label3.Text = "Firma";
         // 
         // CompanyISDropDownList
         // 
         this.CompanyISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
         this.CompanyISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.CompanyISDropDownList.BaseDAO = null;
         this.CompanyISDropDownList.DisplayMember = "Name";
         this.CompanyISDropDownList.DoSuppressEvents = true;
         this.CompanyISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.CompanyISDropDownList.EditFormID = null;
         this.CompanyISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.CompanyISDropDownList.FormattingEnabled = true;
         this.CompanyISDropDownList.FormParameterName = "Company";
         this.CompanyISDropDownList.FormParameterValue = null;
         this.CompanyISDropDownList.FormParameterValueExactMatch = true;
         this.CompanyISDropDownList.FormParameterValueExactMatchWithNull = false;
         this.CompanyISDropDownList.FormParameterValueNotNull = false;
         this.CompanyISDropDownList.IsLoad = true;
         this.CompanyISDropDownList.IsRequired = false;
         this.CompanyISDropDownList.IsSave = true;
         this.CompanyISDropDownList.ListFormID = null;
         this.CompanyISDropDownList.Location = new System.Drawing.Point(77, 37);
         this.CompanyISDropDownList.Name = "CompanyISDropDownList";
         this.CompanyISDropDownList.OnLoadAll = null;
         this.CompanyISDropDownList.SelectedIndex = -1;
         this.CompanyISDropDownList.SelectedItem = null;
         this.CompanyISDropDownList.SelectedValue = null;
         this.CompanyISDropDownList.ShowRelationButton = true;
         this.CompanyISDropDownList.Size = new System.Drawing.Size(175, 23);
         this.CompanyISDropDownList.SuppressEvents = false;
         this.CompanyISDropDownList.TabIndex = 1024;
         // 
         // FilterButton
         // 
         this.FilterButton.Location = new System.Drawing.Point(483, 9);
         this.FilterButton.Name = "FilterButton";
         this.FilterButton.Size = new System.Drawing.Size(75, 23);
         this.FilterButton.TabIndex = 1028;
         this.FilterButton.Text = "Filtruj";
         this.FilterButton.UseVisualStyleBackColor = true;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(12, 14);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(26, 13);
         this.label1.TabIndex = 1030;
         this.label1.Text = "Kód";
         // 
         // CodeISTextBox
         // 
         this.CodeISTextBox.FormParameterName = "Key";
         this.CodeISTextBox.FormParameterValue = "";
         this.CodeISTextBox.FormParameterValueExactMatch = false;
         this.CodeISTextBox.FormParameterValueExactMatchWithNull = false;
         this.CodeISTextBox.FormParameterValueNotNull = false;
         this.CodeISTextBox.IsLoad = true;
         this.CodeISTextBox.IsRequired = false;
         this.CodeISTextBox.IsSave = true;
         this.CodeISTextBox.Location = new System.Drawing.Point(77, 11);
         this.CodeISTextBox.Name = "CodeISTextBox";
         this.CodeISTextBox.Size = new System.Drawing.Size(100, 20);
         this.CodeISTextBox.SuppressEvents = false;
         this.CodeISTextBox.TabIndex = 1029;
         // 
         // AktualizujZasobyButton
         // 
         this.AktualizujZasobyButton.Location = new System.Drawing.Point(466, 38);
         this.AktualizujZasobyButton.Name = "AktualizujZasobyButton";
         this.AktualizujZasobyButton.Size = new System.Drawing.Size(106, 23);
         this.AktualizujZasobyButton.TabIndex = 1031;
         this.AktualizujZasobyButton.Text = "Aktualizuj zásoby";
         this.AktualizujZasobyButton.UseVisualStyleBackColor = true;
         this.AktualizujZasobyButton.Click += new System.EventHandler(this.RefreshReserveOnStockButton_Click);
         // 
         // MaterialList
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(584, 364);
         this.Controls.Add(this.AktualizujZasobyButton);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.CodeISTextBox);
         this.Controls.Add(this.FilterButton);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.NameISTextBox);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.CompanyISDropDownList);
         this.Controls.Add(this.buttonsListUserControl);
         this.Controls.Add(this.isDataGridView);
         this.Name = "MaterialList";
         this.Text = "MaterialList";
         ((System.ComponentModel.ISupportInitialize)(this.isDataGridView)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private ISFramework.Windows.Controls.ButtonsListUserControl buttonsListUserControl;
      private ISFramework.Windows.Controls.ISDataGridView isDataGridView;
      private System.Windows.Forms.Label label4;
      private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
      private System.Windows.Forms.Label label3;
      private ISFramework.Windows.Controls.ISDropDownList CompanyISDropDownList;
      private System.Windows.Forms.Button FilterButton;
      private System.Windows.Forms.Label label1;
      private ISFramework.Windows.Controls.ISTextBox CodeISTextBox;
      private System.Windows.Forms.Button AktualizujZasobyButton;
   }
}
