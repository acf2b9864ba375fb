namespace ISFactory_nHib.Party
{
    partial class ContactEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;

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
            this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
            this.label1 = new System.Windows.Forms.Label();
            this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TypKontaktuISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
            this.SuspendLayout();
            // 
            // buttonsEditUserControl
            // 
            this.buttonsEditUserControl.Location = new System.Drawing.Point(12, 159);
            this.buttonsEditUserControl.Name = "buttonsEditUserControl";
            this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
            this.buttonsEditUserControl.TabIndex = 1019;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 1020;
            this.label1.Text = "Název";
            // 
            // NameISTextBox
            // 
            this.NameISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.NameISTextBox.FormParameterName = "Name";
            this.NameISTextBox.FormParameterValue = "";
            this.NameISTextBox.FormParameterValueExactMatch = false;
            this.NameISTextBox.FormParameterValueExactMatchWithNull = false;
            this.NameISTextBox.IsLoad = true;
            this.NameISTextBox.IsRequired = true;
            this.NameISTextBox.IsSave = true;
            this.NameISTextBox.Location = new System.Drawing.Point(88, 12);
            this.NameISTextBox.Multiline = true;
            this.NameISTextBox.Name = "NameISTextBox";
            this.NameISTextBox.Size = new System.Drawing.Size(310, 112);
            this.NameISTextBox.SuppressEvents = false;
            this.NameISTextBox.TabIndex = 1021;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 1035;
            this.label2.Text = "Typ kontaktu";
            // 
            // TypKontaktuISDropDownList
            // 
            this.TypKontaktuISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TypKontaktuISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TypKontaktuISDropDownList.BaseDAO = null;
            this.TypKontaktuISDropDownList.DisplayMember = "Name";
            this.TypKontaktuISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypKontaktuISDropDownList.EditFormID = null;
            this.TypKontaktuISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TypKontaktuISDropDownList.FormattingEnabled = true;
            this.TypKontaktuISDropDownList.FormParameterName = "ContactType";
            this.TypKontaktuISDropDownList.FormParameterValue = null;
            this.TypKontaktuISDropDownList.FormParameterValueExactMatch = true;
            this.TypKontaktuISDropDownList.FormParameterValueExactMatchWithNull = false;
            this.TypKontaktuISDropDownList.IsLoad = true;
            this.TypKontaktuISDropDownList.IsRequired = false;
            this.TypKontaktuISDropDownList.IsSave = true;
            this.TypKontaktuISDropDownList.ListFormID = null;
            this.TypKontaktuISDropDownList.Location = new System.Drawing.Point(88, 130);
            this.TypKontaktuISDropDownList.Name = "TypKontaktuISDropDownList";
            this.TypKontaktuISDropDownList.OnLoadAll = null;
            this.TypKontaktuISDropDownList.SelectedIndex = -1;
            this.TypKontaktuISDropDownList.SelectedItem = null;
            this.TypKontaktuISDropDownList.SelectedValue = null;
            this.TypKontaktuISDropDownList.ShowRelationButton = true;
            this.TypKontaktuISDropDownList.Size = new System.Drawing.Size(175, 23);
            this.TypKontaktuISDropDownList.SuppressEvents = false;
            this.TypKontaktuISDropDownList.TabIndex = 1034;
            // 
            // ContactEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 196);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TypKontaktuISDropDownList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameISTextBox);
            this.Controls.Add(this.buttonsEditUserControl);
            this.Name = "ContactEdit";
            this.Text = "ContactEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
        private System.Windows.Forms.Label label2;
        private ISFramework.Windows.Controls.ISDropDownList TypKontaktuISDropDownList;


    }
}
