namespace ISFactory_nHib.Party
{
	partial class PersonInCompanyEdit
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PositionOfPersonInCompanyISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.label2 = new System.Windows.Forms.Label();
			this.PersonISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ValueISTextBox = new ISFramework.Windows.Controls.ISTextBox();
			this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
			this.CompanyISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// PositionOfPersonInCompanyISDropDownList
			// 
			this.PositionOfPersonInCompanyISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.PositionOfPersonInCompanyISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PositionOfPersonInCompanyISDropDownList.BaseDAO = null;
			this.PositionOfPersonInCompanyISDropDownList.DisplayMember = "Name";
			this.PositionOfPersonInCompanyISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PositionOfPersonInCompanyISDropDownList.EditFormID = null;
			this.PositionOfPersonInCompanyISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PositionOfPersonInCompanyISDropDownList.FormattingEnabled = true;
			this.PositionOfPersonInCompanyISDropDownList.FormParameterName = "PositionOfPersonInCompany";
			this.PositionOfPersonInCompanyISDropDownList.FormParameterValue = null;
			this.PositionOfPersonInCompanyISDropDownList.FormParameterValueExactMatch = true;
			this.PositionOfPersonInCompanyISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.PositionOfPersonInCompanyISDropDownList.IsLoad = true;
			this.PositionOfPersonInCompanyISDropDownList.IsRequired = true;
			this.PositionOfPersonInCompanyISDropDownList.IsSave = true;
			this.PositionOfPersonInCompanyISDropDownList.ListFormID = null;
			this.PositionOfPersonInCompanyISDropDownList.Location = new System.Drawing.Point( 99, 61 );
			this.PositionOfPersonInCompanyISDropDownList.Name = "PositionOfPersonInCompanyISDropDownList";
			this.PositionOfPersonInCompanyISDropDownList.OnLoadAll = null;
			this.PositionOfPersonInCompanyISDropDownList.SelectedIndex = -1;
			this.PositionOfPersonInCompanyISDropDownList.SelectedItem = null;
			this.PositionOfPersonInCompanyISDropDownList.SelectedValue = null;
			this.PositionOfPersonInCompanyISDropDownList.ShowRelationButton = true;
			this.PositionOfPersonInCompanyISDropDownList.Size = new System.Drawing.Size( 175, 23 );
			this.PositionOfPersonInCompanyISDropDownList.SuppressEvents = false;
			this.PositionOfPersonInCompanyISDropDownList.TabIndex = 1043;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 11, 63 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 60, 13 );
			this.label2.TabIndex = 1042;
			this.label2.Text = "Typ vztahu";
			// 
			// PersonISDropDownList
			// 
			this.PersonISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.PersonISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PersonISDropDownList.BaseDAO = null;
			this.PersonISDropDownList.DisplayMember = "Name";
			this.PersonISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PersonISDropDownList.EditFormID = null;
			this.PersonISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PersonISDropDownList.FormattingEnabled = true;
			this.PersonISDropDownList.FormParameterName = "Person";
			this.PersonISDropDownList.FormParameterValue = null;
			this.PersonISDropDownList.FormParameterValueExactMatch = true;
			this.PersonISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.PersonISDropDownList.IsLoad = true;
			this.PersonISDropDownList.IsRequired = true;
			this.PersonISDropDownList.IsSave = true;
			this.PersonISDropDownList.ListFormID = null;
			this.PersonISDropDownList.Location = new System.Drawing.Point( 99, 32 );
			this.PersonISDropDownList.Name = "PersonISDropDownList";
			this.PersonISDropDownList.OnLoadAll = null;
			this.PersonISDropDownList.SelectedIndex = -1;
			this.PersonISDropDownList.SelectedItem = null;
			this.PersonISDropDownList.SelectedValue = null;
			this.PersonISDropDownList.ShowRelationButton = true;
			this.PersonISDropDownList.Size = new System.Drawing.Size( 175, 23 );
			this.PersonISDropDownList.SuppressEvents = false;
			this.PersonISDropDownList.TabIndex = 1041;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 11, 34 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 88, 13 );
			this.label3.TabIndex = 1040;
			this.label3.Text = "Osoba ve vztahu";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 11, 93 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 48, 13 );
			this.label1.TabIndex = 1037;
			this.label1.Text = "Hodnota";
			// 
			// ValueISTextBox
			// 
			this.ValueISTextBox.FormParameterName = "Value";
			this.ValueISTextBox.FormParameterValue = "";
			this.ValueISTextBox.FormParameterValueExactMatch = false;
			this.ValueISTextBox.FormParameterValueExactMatchWithNull = false;
			this.ValueISTextBox.IsLoad = true;
			this.ValueISTextBox.IsRequired = false;
			this.ValueISTextBox.IsSave = true;
			this.ValueISTextBox.Location = new System.Drawing.Point( 99, 90 );
			this.ValueISTextBox.Name = "ValueISTextBox";
			this.ValueISTextBox.Size = new System.Drawing.Size( 171, 20 );
			this.ValueISTextBox.SuppressEvents = false;
			this.ValueISTextBox.TabIndex = 1038;
			// 
			// buttonsEditUserControl
			// 
			this.buttonsEditUserControl.Location = new System.Drawing.Point( 14, 116 );
			this.buttonsEditUserControl.Name = "buttonsEditUserControl";
			this.buttonsEditUserControl.Size = new System.Drawing.Size( 245, 31 );
			this.buttonsEditUserControl.TabIndex = 1039;
			// 
			// CompanyISDropDownList
			// 
			this.CompanyISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.CompanyISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CompanyISDropDownList.BaseDAO = null;
			this.CompanyISDropDownList.DisplayMember = "Name";
			this.CompanyISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CompanyISDropDownList.EditFormID = null;
			this.CompanyISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CompanyISDropDownList.FormattingEnabled = true;
			this.CompanyISDropDownList.FormParameterName = "Company";
			this.CompanyISDropDownList.FormParameterValue = null;
			this.CompanyISDropDownList.FormParameterValueExactMatch = true;
			this.CompanyISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.CompanyISDropDownList.IsLoad = true;
			this.CompanyISDropDownList.IsRequired = true;
			this.CompanyISDropDownList.IsSave = true;
			this.CompanyISDropDownList.ListFormID = null;
			this.CompanyISDropDownList.Location = new System.Drawing.Point( 99, 3 );
			this.CompanyISDropDownList.Name = "CompanyISDropDownList";
			this.CompanyISDropDownList.OnLoadAll = null;
			this.CompanyISDropDownList.SelectedIndex = -1;
			this.CompanyISDropDownList.SelectedItem = null;
			this.CompanyISDropDownList.SelectedValue = null;
			this.CompanyISDropDownList.ShowRelationButton = true;
			this.CompanyISDropDownList.Size = new System.Drawing.Size( 175, 23 );
			this.CompanyISDropDownList.SuppressEvents = false;
			this.CompanyISDropDownList.TabIndex = 1045;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 11, 5 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 82, 13 );
			this.label4.TabIndex = 1044;
			this.label4.Text = "Firma ve vztahu";
			// 
			// PersonInCompanyEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 286, 149 );
			this.Controls.Add( this.CompanyISDropDownList );
			this.Controls.Add( this.label4 );
			this.Controls.Add( this.PositionOfPersonInCompanyISDropDownList );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.PersonISDropDownList );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.ValueISTextBox );
			this.Controls.Add( this.buttonsEditUserControl );
			this.Name = "PersonInCompanyEdit";
			this.Text = "PoziceOsobyVeFirmeEdit";
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private ISFramework.Windows.Controls.ISDropDownList PositionOfPersonInCompanyISDropDownList;
		private System.Windows.Forms.Label label2;
		private ISFramework.Windows.Controls.ISDropDownList PersonISDropDownList;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private ISFramework.Windows.Controls.ISTextBox ValueISTextBox;
		private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
		private ISFramework.Windows.Controls.ISDropDownList CompanyISDropDownList;
		private System.Windows.Forms.Label label4;
	}
}
