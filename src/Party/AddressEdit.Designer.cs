namespace ISFactory_nHib.Party
{
	partial class AddressEdit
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
			this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
			this.label2 = new System.Windows.Forms.Label();
			this.TypAdresyISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
			this.label1 = new System.Windows.Forms.Label();
			this.NameISTextBox = new ISFramework.Windows.Controls.ISTextBox();
			this.SuspendLayout();
			// 
			// buttonsEditUserControl
			// 
			this.buttonsEditUserControl.Location = new System.Drawing.Point( 8, 159 );
			this.buttonsEditUserControl.Name = "buttonsEditUserControl";
			this.buttonsEditUserControl.Size = new System.Drawing.Size( 245, 31 );
			this.buttonsEditUserControl.TabIndex = 1015;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 5, 134 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 59, 13 );
			this.label2.TabIndex = 1033;
			this.label2.Text = "Typ adresy";
			// 
			// TypAdresyISDropDownList
			// 
			this.TypAdresyISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.TypAdresyISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.TypAdresyISDropDownList.BaseDAO = null;
			this.TypAdresyISDropDownList.DisplayMember = "Name";
			this.TypAdresyISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypAdresyISDropDownList.EditFormID = null;
			this.TypAdresyISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TypAdresyISDropDownList.FormattingEnabled = true;
			this.TypAdresyISDropDownList.FormParameterName = "AddressType";
			this.TypAdresyISDropDownList.FormParameterValue = null;
			this.TypAdresyISDropDownList.FormParameterValueExactMatch = true;
			this.TypAdresyISDropDownList.FormParameterValueExactMatchWithNull = false;
			this.TypAdresyISDropDownList.IsLoad = true;
			this.TypAdresyISDropDownList.IsRequired = false;
			this.TypAdresyISDropDownList.IsSave = true;
			this.TypAdresyISDropDownList.ListFormID = null;
			this.TypAdresyISDropDownList.Location = new System.Drawing.Point( 79, 130 );
			this.TypAdresyISDropDownList.Name = "TypAdresyISDropDownList";
			this.TypAdresyISDropDownList.OnLoadAll = null;
			this.TypAdresyISDropDownList.SelectedIndex = -1;
			this.TypAdresyISDropDownList.SelectedItem = null;
			this.TypAdresyISDropDownList.SelectedValue = null;
			this.TypAdresyISDropDownList.ShowRelationButton = true;
			this.TypAdresyISDropDownList.Size = new System.Drawing.Size( 175, 23 );
			this.TypAdresyISDropDownList.SuppressEvents = false;
			this.TypAdresyISDropDownList.TabIndex = 1032;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 5, 12 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 38, 13 );
			this.label1.TabIndex = 1030;
			this.label1.Text = "Název";
			// 
			// NameISTextBox
			// 
			this.NameISTextBox.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))) );
			this.NameISTextBox.FormParameterName = "Name";
			this.NameISTextBox.FormParameterValue = "";
			this.NameISTextBox.FormParameterValueExactMatch = false;
			this.NameISTextBox.FormParameterValueExactMatchWithNull = false;
			this.NameISTextBox.IsLoad = true;
			this.NameISTextBox.IsRequired = true;
			this.NameISTextBox.IsSave = true;
			this.NameISTextBox.Location = new System.Drawing.Point( 79, 12 );
			this.NameISTextBox.Multiline = true;
			this.NameISTextBox.Name = "NameISTextBox";
			this.NameISTextBox.Size = new System.Drawing.Size( 310, 112 );
			this.NameISTextBox.SuppressEvents = false;
			this.NameISTextBox.TabIndex = 1031;
			// 
			// AddressEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 402, 194 );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.TypAdresyISDropDownList );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.NameISTextBox );
			this.Controls.Add( this.buttonsEditUserControl );
			this.Name = "AddressEdit";
			this.Text = "AddressEdit";
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private ISFramework.Windows.Controls.ButtonsEditUserControl buttonsEditUserControl;
		private System.Windows.Forms.Label label2;
		private ISFramework.Windows.Controls.ISDropDownList TypAdresyISDropDownList;
		private System.Windows.Forms.Label label1;
		private ISFramework.Windows.Controls.ISTextBox NameISTextBox;
	}
}
