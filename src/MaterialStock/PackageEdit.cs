/*
 * Edit form for a Package. OnLoad ties the key box, the batch list and the passes grid to an
 * EditController over PackageDAO, fills the batch and registration point lists, and locks the
 * inputs when the package already exists. Save and Close checks the quantity, fills the entity
 * from the bound controls, records a pass through the chosen registration point, saves the
 * package, refreshes its material's reserve and rebinds. The DAO, business component and column
 * properties must be set before the form loads, because OnLoad and SavePackage use them.
 */
#region Using Directives

using ISFactory.Business.Common;
using ISFactory.Business.MaterialStock;
using ISFactory.Data;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.ProductionDescription;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.ProductionDescription;

using ISFramework.Model.Common;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Forms;

using System;
using System.Collections;
using System.Windows.Forms;

#endregion

namespace ISFactory_nHib.MaterialStock {

  public class PackageEdit : ISForm {
    private System.ComponentModel.IContainer components;
    protected EditController<Package> EditController { get; set; }
    public IPackageDAO PackageDAO { get; set; }
    public IBatchDAO BatchDAO { get; set; }
    public IRegistrationPointDAO RegistrationPointDAO { get; set; }
    public PackageRegistrationPointPassBC PackageRegistrationPointPassBC { get; set; }
    public MaterialBC MaterialBC { get; set; }
    /// <summary>
    /// Names of the passes grid columns to show. OnLoad hides every other column.
    /// </summary>
    public String[] PassesISDatagridViewVisibleColumns { get; set; }

    #region ISF Controls
    
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private ButtonsEditUserControl buttonsEditUserControl;
    
    private ISDataGridView PackagePassesISDataGridView;
    private ISDropDownList BatchISDropDownList;
    private ISDropDownList RegistrationPointISDropDownList;
    private Label label2;
    private Label label3;
    private Label label5;
    private ISTextBox KeyISTextBox;

    private ISNumericUpDown QuantityOfPassUnitsISNumericUpDown;
    private Label label4;


    #endregion

    #region Constructors

    public PackageEdit() {
      InitializeComponent();
      // Only Save and Close and Close get handlers, so a successful save always closes the form.
      this.buttonsEditUserControl.SaveButton.Enabled = false;
      this.buttonsEditUserControl.SaveAndCloseButton.Click += new EventHandler(SaveAndCloseButton_Click);
      this.buttonsEditUserControl.CloseButton.Click += new EventHandler(CloseButton_Click);
    }

    #endregion

   

    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);

      // Default visibility is turned off first so that SetColumnsVisible leaves only the listed
      // columns showing.
      this.PackagePassesISDataGridView.ColumnsDefaultVisibility = false;
      this.PackagePassesISDataGridView.SetColumnsVisible(this.PassesISDatagridViewVisibleColumns);


      this.EditController = new EditController<Package>(PackageDAO, this);
      this.EditController.AddIBindable(this.KeyISTextBox);
      this.EditController.AddIBindable(this.BatchISDropDownList);
      this.EditController.AddIBindable(this.PackagePassesISDataGridView);
      this.EditController.Bind();
      
      this.BatchISDropDownList.BaseDAO = this.BatchDAO;
      this.BatchISDropDownList.LoadAll<Batch>();
      // The registration point list is not added to the controller. Its items come from this
      // handler, which must be set before LoadAll, and SavePackage reads its selection directly.
      this.RegistrationPointISDropDownList.OnLoadAll = new OnLoadAllEventHandler(RegistrationPointISDropDownList_OnLoadAll);
      this.RegistrationPointISDropDownList.LoadAll<RegistrationPoint>();
      // Both calls read EditController.IsNew, so they must come after the controller exists. For
      // an existing package they make the form view-only.
      this.DisableEditButtons();
      this.DisableControls();
      
      // The designer sets only a Maximum of 10000, so the control accepts 0. Starting at 1 passes
      // the check in SavePackage.
      this.QuantityOfPassUnitsISNumericUpDown.Value = 1;

    }

    #region Events Handling
    
    private void CloseButton_Click(object sender, EventArgs e) {
      this.Close();
    }

    private void SaveAndCloseButton_Click(object sender, EventArgs e) {
      // The form stays open when the save returned early on a validation failure.
      if (this.SavePackage()) {
        this.Close();
      }
    }

    private bool SavePackage() {
      // Catches a quantity of 0, which the control itself allows.
      if (this.QuantityOfPassUnitsISNumericUpDown.Value < 1) {
        System.Windows.Forms.MessageBox.Show(this, "Počet jednotek balení nebo pohybu jsou menší než 1", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      Package package = this.EditController.FillEntity();
      // A null entity means the controller could not fill it, so nothing is saved and the form
      // stays open.
      if (package == null) { return false; }
      // The quantity is truncated to int. The `as` cast passes null if the selection is not a
      // RegistrationPoint.
      this.PackageRegistrationPointPassBC.AddPruchodToSklad(package, this.RegistrationPointISDropDownList.SelectedValue as RegistrationPoint, (int)this.QuantityOfPassUnitsISNumericUpDown.Value, Utils.LoggedUser);

      this.PackageDAO.SaveOrUpdate(package);
      // The reserve is refreshed only after the package with its new pass has been saved.
      this.MaterialBC.RefreshReserveOnStock(package.Material);

      DisableEditButtons();
      this.EditController.Bind();
      return true;

    }
    #endregion

    #region Helper


    protected IList RegistrationPointISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs) {
      // Supplies the registration point items in place of the list's own loading.
      return this.RegistrationPointDAO.LoadWithMachine(false);
    }

    private void DisableControls() {
      if (!EditController.IsNew) {
        this.RegistrationPointISDropDownList.Enabled = false;
        this.BatchISDropDownList.Enabled = false;
        this.QuantityOfPassUnitsISNumericUpDown.Enabled = false;
      }
    }

    private void DisableEditButtons() {
      if (!EditController.IsNew) {
        this.buttonsEditUserControl.SaveAndCloseButton.Enabled = false;
        this.buttonsEditUserControl.SaveButton.Enabled = false;
      }
    }
    #endregion
    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// Designer layout with two tabs. Common holds key, batch, registration point and quantity, and
    /// Pohyby holds the read-only passes grid.
    /// </summary>
    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.label5 = new System.Windows.Forms.Label();
      this.RegistrationPointISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
      this.QuantityOfPassUnitsISNumericUpDown = new ISFramework.Windows.Controls.ISNumericUpDown();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.BatchISDropDownList = new ISFramework.Windows.Controls.ISDropDownList();
      this.label2 = new System.Windows.Forms.Label();
      this.KeyISTextBox = new ISFramework.Windows.Controls.ISTextBox();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.PackagePassesISDataGridView = new ISFramework.Windows.Controls.ISDataGridView();
      this.buttonsEditUserControl = new ISFramework.Windows.Controls.ButtonsEditUserControl();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.QuantityOfPassUnitsISNumericUpDown)).BeginInit();
      this.tabPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PackagePassesISDataGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Location = new System.Drawing.Point(1, 1);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(632, 292);
      this.tabControl1.TabIndex = 0;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.label5);
      this.tabPage1.Controls.Add(this.RegistrationPointISDropDownList);
      this.tabPage1.Controls.Add(this.QuantityOfPassUnitsISNumericUpDown);
      this.tabPage1.Controls.Add(this.label4);
      this.tabPage1.Controls.Add(this.label3);
      this.tabPage1.Controls.Add(this.BatchISDropDownList);
      this.tabPage1.Controls.Add(this.label2);
      this.tabPage1.Controls.Add(this.KeyISTextBox);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(624, 266);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Common";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(7, 62);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(77, 13);
      this.label5.TabIndex = 1010;
      this.label5.Text = "Evidenční bod";
      // 
      // RegistrationPointISDropDownList
      // 
      this.RegistrationPointISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.RegistrationPointISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.RegistrationPointISDropDownList.BaseDAO = null;
      this.RegistrationPointISDropDownList.DisplayMember = "Name";
      this.RegistrationPointISDropDownList.DoSuppressEvents = true;
      this.RegistrationPointISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.RegistrationPointISDropDownList.EditFormID = null;
      this.RegistrationPointISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.RegistrationPointISDropDownList.FormattingEnabled = true;
      this.RegistrationPointISDropDownList.FormParameterName = "RegistrationPoint";
      this.RegistrationPointISDropDownList.FormParameterValue = null;
      this.RegistrationPointISDropDownList.FormParameterValueExactMatch = true;
      this.RegistrationPointISDropDownList.FormParameterValueExactMatchWithNull = false;
      this.RegistrationPointISDropDownList.FormParameterValueNotNull = false;
      this.RegistrationPointISDropDownList.IsLoad = true;
      this.RegistrationPointISDropDownList.IsRequired = true;
      this.RegistrationPointISDropDownList.IsSave = true;
      this.RegistrationPointISDropDownList.ListFormID = null;
      this.RegistrationPointISDropDownList.Location = new System.Drawing.Point(144, 59);
      this.RegistrationPointISDropDownList.Name = "RegistrationPointISDropDownList";
      this.RegistrationPointISDropDownList.OnLoadAll = null;
      this.RegistrationPointISDropDownList.SelectedIndex = -1;
      this.RegistrationPointISDropDownList.SelectedItem = null;
      this.RegistrationPointISDropDownList.SelectedValue = null;
      this.RegistrationPointISDropDownList.ShowRelationButton = true;
      this.RegistrationPointISDropDownList.Size = new System.Drawing.Size(175, 23);
      this.RegistrationPointISDropDownList.SuppressEvents = false;
      this.RegistrationPointISDropDownList.TabIndex = 1002;
      // 
      // QuantityOfPassUnitsISNumericUpDown
      // 
      this.QuantityOfPassUnitsISNumericUpDown.FormParameterName = "";
      this.QuantityOfPassUnitsISNumericUpDown.FormParameterValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.QuantityOfPassUnitsISNumericUpDown.FormParameterValueExactMatch = true;
      this.QuantityOfPassUnitsISNumericUpDown.FormParameterValueExactMatchWithNull = false;
      this.QuantityOfPassUnitsISNumericUpDown.FormParameterValueNotNull = false;
      this.QuantityOfPassUnitsISNumericUpDown.IsLoad = true;
      this.QuantityOfPassUnitsISNumericUpDown.IsRequired = false;
      this.QuantityOfPassUnitsISNumericUpDown.IsSave = true;
      this.QuantityOfPassUnitsISNumericUpDown.Location = new System.Drawing.Point(144, 88);
      this.QuantityOfPassUnitsISNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.QuantityOfPassUnitsISNumericUpDown.Name = "QuantityOfPassUnitsISNumericUpDown";
      this.QuantityOfPassUnitsISNumericUpDown.Size = new System.Drawing.Size(120, 20);
      this.QuantityOfPassUnitsISNumericUpDown.SuppressEvents = false;
      this.QuantityOfPassUnitsISNumericUpDown.TabIndex = 1004;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(7, 90);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(117, 13);
      this.label4.TabIndex = 1009;
      this.label4.Text = "Počet jednotek pohybu";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(7, 35);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(34, 13);
      this.label3.TabIndex = 1007;
      this.label3.Text = "Šarže";
      // 
      // BatchISDropDownList
      // 
      this.BatchISDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.BatchISDropDownList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.BatchISDropDownList.BaseDAO = null;
      this.BatchISDropDownList.DisplayMember = "Name";
      this.BatchISDropDownList.DoSuppressEvents = true;
      this.BatchISDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.BatchISDropDownList.EditFormID = null;
      this.BatchISDropDownList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BatchISDropDownList.FormattingEnabled = true;
      this.BatchISDropDownList.FormParameterName = "Batch";
      this.BatchISDropDownList.FormParameterValue = null;
      this.BatchISDropDownList.FormParameterValueExactMatch = true;
      this.BatchISDropDownList.FormParameterValueExactMatchWithNull = false;
      this.BatchISDropDownList.FormParameterValueNotNull = false;
      this.BatchISDropDownList.IsLoad = true;
      this.BatchISDropDownList.IsRequired = true;
      this.BatchISDropDownList.IsSave = true;
      this.BatchISDropDownList.ListFormID = null;
      this.BatchISDropDownList.Location = new System.Drawing.Point(144, 32);
      this.BatchISDropDownList.Name = "BatchISDropDownList";
      this.BatchISDropDownList.OnLoadAll = null;
      this.BatchISDropDownList.SelectedIndex = -1;
      this.BatchISDropDownList.SelectedItem = null;
      this.BatchISDropDownList.SelectedValue = null;
      this.BatchISDropDownList.ShowRelationButton = true;
      this.BatchISDropDownList.Size = new System.Drawing.Size(175, 23);
      this.BatchISDropDownList.SuppressEvents = false;
      this.BatchISDropDownList.TabIndex = 1001;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(7, 9);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(26, 13);
      this.label2.TabIndex = 1006;
      this.label2.Text = "Kód";
      // 
      // KeyISTextBox
      // 
      this.KeyISTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.KeyISTextBox.FormParameterName = "Key";
      this.KeyISTextBox.FormParameterValue = "";
      this.KeyISTextBox.FormParameterValueExactMatch = false;
      this.KeyISTextBox.FormParameterValueExactMatchWithNull = false;
      this.KeyISTextBox.FormParameterValueNotNull = false;
      this.KeyISTextBox.IsLoad = true;
      this.KeyISTextBox.IsRequired = true;
      this.KeyISTextBox.IsSave = true;
      this.KeyISTextBox.Location = new System.Drawing.Point(144, 6);
      this.KeyISTextBox.Name = "KeyISTextBox";
      this.KeyISTextBox.Size = new System.Drawing.Size(171, 20);
      this.KeyISTextBox.SuppressEvents = false;
      this.KeyISTextBox.TabIndex = 1000;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.PackagePassesISDataGridView);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(624, 266);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Pohyby";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // PackagePassesISDataGridView
      // 
      this.PackagePassesISDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PackagePassesISDataGridView.AutoLoadData = true;
      this.PackagePassesISDataGridView.BaseDAO = null;
      this.PackagePassesISDataGridView.CellItemsNewLine = true;
      this.PackagePassesISDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.PackagePassesISDataGridView.ColumnsDefaultVisibility = true;
      this.PackagePassesISDataGridView.ColumnVisibleIsLocked = true;
      this.PackagePassesISDataGridView.ColumnVisibleKey = false;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.PackagePassesISDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
      this.PackagePassesISDataGridView.FormParameterName = "PackageRegistrationPointPasses";
      this.PackagePassesISDataGridView.FormParameterValue = null;
      this.PackagePassesISDataGridView.FormParameterValueExactMatch = true;
      this.PackagePassesISDataGridView.FormParameterValueExactMatchWithNull = false;
      this.PackagePassesISDataGridView.FormParameterValueNotNull = false;
      this.PackagePassesISDataGridView.IsLoad = true;
      this.PackagePassesISDataGridView.IsRequired = false;
      this.PackagePassesISDataGridView.IsSave = false;
      this.PackagePassesISDataGridView.Location = new System.Drawing.Point(3, 6);
      this.PackagePassesISDataGridView.Name = "PackagePassesISDataGridView";
      this.PackagePassesISDataGridView.OnLoadAll = null;
      this.PackagePassesISDataGridView.ReadOnly = true;
      this.PackagePassesISDataGridView.RowHeadersVisible = false;
      this.PackagePassesISDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.PackagePassesISDataGridView.Size = new System.Drawing.Size(614, 254);
      this.PackagePassesISDataGridView.SuppressEvents = false;
      this.PackagePassesISDataGridView.TabIndex = 1006;
      // 
      // buttonsEditUserControl
      // 
      this.buttonsEditUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonsEditUserControl.Location = new System.Drawing.Point(1, 300);
      this.buttonsEditUserControl.Name = "buttonsEditUserControl";
      this.buttonsEditUserControl.Size = new System.Drawing.Size(245, 31);
      this.buttonsEditUserControl.TabIndex = 1011;
      // 
      // PackageEdit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(634, 343);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.buttonsEditUserControl);
      this.Name = "PackageEdit";
      this.Text = "PackageEdit";
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.QuantityOfPassUnitsISNumericUpDown)).EndInit();
      this.tabPage2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.PackagePassesISDataGridView)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
