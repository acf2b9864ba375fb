/*
 * Drives a form for printing box labels. The user picks a production part and a customer from two
 * drop-downs, and each selection handler reloads the chosen entity inside a session scope to fill
 * the text boxes. A part that fails validation is refused by restoring the last accepted index.
 * The text boxes are registered with the print controller; its print event hands over a dictionary
 * keyed by each box's FormParameterName, and the handler adds a label count and prefixed barcode
 * entries. OnLoad expects the injected DAOs, CompanyBC and PrintController to be set already.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ISFactory.Business.Party;
using ISFactory.Data.Core;
using ISFactory.Data.Party;
using ISFactory.Data.ProductionParts;
using ISFactory.Model.Core;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionParts;
using ISFramework.Data;
using ISFramework.Model.Common;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Forms;
using Spring.Data.NHibernate.Support;

namespace ISFactory_nHib.Tisky
{
  /// <summary>
  /// Tisk krabicové etiketa - Renault
  /// </summary>
  public class PrintOfRenaultBoxEtiquette : ISForm
  {
    protected const string CounterURI = "CounterPrintOfRenauntBoxEtiquette";

    //  Ovládací prvky.
    //  ---------------
    private IContainer components;
    private Label label1;
    private ISTextBox NettoISTextBox;
    private Label label14;
    private ISTextBox ProductionPartCodeISTextBox;
    private Label label3;
    private ISDropDownList ProductionPartISDropDownList;
    private Label label2;
    private ISDropDownList CustomerISDropDownList;
    private Label label4;
    private ISTextBox DeliveryNoteNumberISTextBox;
    private Label label5;
    private ISTextBox CustomerCodeISTextBox;
    private Label label6;
    private ISTextBox DestinationCodeISTextBox;
    private ISTextBox BruttoISTextBox;
    private Label label7;
    private ISTextBox QuantityISTextBox;
    private Label label8;
    private Label label9;
    private ISTextBox DateISTextBox;
    private Label label10;
    private ISTextBox EtqISTextBox;
    private Label label11;
    private ISTextBox NBISTextBox;
    private Label label12;
    private ISTextBox ProductionPartNameISTextBox;
    private Label label13;
    private ISTextBox ExternalCodeISTextBox;
    private Label label15;
    private ISTextBox BatchISTextBox;
    private Label label16;
    private ISTextBox DrawingIndexISTextBox;
    private Label label17;
    private ISTextBox SupplierCodeISTextBox;
    private Button TiskButton;
    private Label label18;
    private ISTextBox ExpISTextBox;
    private Label label19;
    private ISTextBox CustomerNameISTextBox;

    //  Vztahy a závislosti.
    //  -------------------
    /// <summary>
    /// Odkaz na aplikační vrstvu. Setr je spravován prostředím IoC.
    /// </summary>
    public IProductionPartDAO ProductionPartDAO { get; set; }
    /// <summary>
    /// Odkaz na aplikační vrstvu. Setr je spravován prostředím IoC.
    /// </summary>
    public ICompanyDAO CompanyDAO { get; set; }

    /// <summary>
    /// Odkaz na aplikační vrstvu. Setr je spravován prostředím IoC.
    /// </summary>
    public ICounterDAO CounterDAO { get; set; }

    /// <summary>
    /// Odkaz na aplikační vrstvu. Setr je spravován prostředím IoC.
    /// </summary>
    public CompanyBC CompanyBC { get; set; }

    /// <summary>
    /// Controller
    /// </summary>
    protected PrintController<ProductionPart> PrintController { get; set; }

    /// <summary>
    /// Naposledy vybraná položka vyrabeny dil.
    /// </summary>
    protected int LastSelectedProductionPartIndex = -1;
    /// <summary>
    /// Naposledy vybraná položka odberatel.
    /// </summary>
    protected int LastSelectedCustomerIndex = -1;

    //  Konstruktor
    //  -----------
    /// <summary>
    /// Constructor
    /// </summary>
    public PrintOfRenaultBoxEtiquette()
    {
      InitializeComponent();
    }

    //  Událostí formuláře.
    //  ------------------
    /// <summary>
    /// On load
    /// </summary>
    /// <param name="e"></param>
    protected override void OnLoad(EventArgs e)
    {
      // Runs the base load first, then presets the defaults that the user can still edit.
      base.OnLoad(e);

      ExpISTextBox.Text = "NORTHFIELD PLANT";
      NBISTextBox.Text = "1";
      DestinationCodeISTextBox.Text = "NORTHFIELD";
      // The quoted slashes stay literal whatever date separator the current culture uses, so the
      // text is always day/month/two-digit year joined by "/".
      DateISTextBox.Text = DateTime.Now.ToString("dd'/'MM'/'yy");
      EtqISTextBox.Text = "1";

      // BaseDAO has to be assigned before LoadAll, which fills the list through it.
      ProductionPartISDropDownList.BaseDAO = ProductionPartDAO;
      ProductionPartISDropDownList.LoadAll<ProductionPart>();
      
      CustomerISDropDownList.BaseDAO = CompanyDAO;
      // Hooked up before LoadAll so it is in place for that call; the customer list then comes
      // from CompanyBC rather than a general load.
      CustomerISDropDownList.OnLoadAll += OdberatelISDropDownList_OnLoadAll;
      CustomerISDropDownList.LoadAll<Company>();
      
      // Attached only after both lists are loaded, so these handlers are not wired while the lists
      // are first filled.
      ProductionPartISDropDownList.ISDropDownListInternal.SelectedValueChanged += VyrabenyDilISDropDownList_SelectedValueChanged;
      CustomerISDropDownList.ISDropDownListInternal.SelectedValueChanged += OdberatelISDropDownList_SelectedValueChanged;

      //  Controller
      PrintController.PrintButton = TiskButton;
      PrintController.OnPrint += PrintController_OnPrint;
      // OnPrint reads the entries of the part code, ETQ, quantity, external code and supplier code
      // boxes by FormParameterName, so those registrations must stay. The two drop-downs are not
      // registered.
      PrintController.AddIBindable(CustomerNameISTextBox);
      PrintController.AddIBindable(CustomerCodeISTextBox);
      PrintController.AddIBindable(ExpISTextBox);
      PrintController.AddIBindable(DeliveryNoteNumberISTextBox);
      PrintController.AddIBindable(DestinationCodeISTextBox);
      PrintController.AddIBindable(ProductionPartCodeISTextBox);
      PrintController.AddIBindable(NettoISTextBox);
      PrintController.AddIBindable(QuantityISTextBox);
      PrintController.AddIBindable(BruttoISTextBox);
      PrintController.AddIBindable(DateISTextBox);
      PrintController.AddIBindable(EtqISTextBox);
      PrintController.AddIBindable(NBISTextBox);
      PrintController.AddIBindable(ProductionPartNameISTextBox);
      PrintController.AddIBindable(ExternalCodeISTextBox);
      PrintController.AddIBindable(BatchISTextBox);
      PrintController.AddIBindable(DrawingIndexISTextBox);
      PrintController.AddIBindable(SupplierCodeISTextBox);
    }

    /// <summary>
    /// OnLoadAll
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventArgs"></param>
    /// <remarks>Vrac seznam firme se kterymi JA pracuji, takz aby me zakaznici nemohly do hooooodne jinych zamotat</remarks>
    private IList OdberatelISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
    {
      return CompanyBC.GetRelatedCustomersOfHomeCompany();
    }

    /// <summary>
    /// SelectedValueChanged
    /// </summary>
    private void OdberatelISDropDownList_SelectedValueChanged(object sender, EventArgs e)
    {
      var odberatel = CustomerISDropDownList.SelectedItem as Company;
      // Covers both a missing selection and a null-object company; both fields are cleared.
      if (odberatel == null || odberatel.IsNull)
      {
        CustomerNameISTextBox.Text = string.Empty;
        CustomerCodeISTextBox.Text = string.Empty;
        return;
      }

      // The company is reloaded by key inside the scope so that NameShort and the relation lookup
      // work against an entity loaded in that session.
      using (new SessionScope())
      {
        odberatel = CompanyDAO.LoadByKey(odberatel.Key);

        CustomerNameISTextBox.Text = odberatel.NameShort;
        // The customer code is the value of the home company's relation to this customer, not a
        // field of the company itself.
        CustomerCodeISTextBox.Text = CompanyBC.GetCompanyToCompanyRelationOfHomeCompany(odberatel).Value;

        LastSelectedCustomerIndex = CustomerISDropDownList.ISDropDownListInternal.SelectedIndex;
      }
    }

    /// <summary>
    /// SelectedValueChanged
    /// </summary>
    private void VyrabenyDilISDropDownList_SelectedValueChanged(object sender, EventArgs e)
    {
      var vyrabenyDil = ProductionPartISDropDownList.SelectedItem as ProductionPart;
      // A cleared or null-object selection empties every part field except the supplier code,
      // which keeps its last value.
      if (vyrabenyDil == null || vyrabenyDil.IsNull)
      {
        ProductionPartCodeISTextBox.Text = string.Empty;
        NettoISTextBox.Text = string.Empty;
        BruttoISTextBox.Text = string.Empty;
        QuantityISTextBox.Text = string.Empty;
        ProductionPartNameISTextBox.Text = string.Empty;
        ExternalCodeISTextBox.Text = string.Empty;
        BatchISTextBox.Text = string.Empty;
        DrawingIndexISTextBox.Text = string.Empty;
        return;
      }

      using (new SessionScope())
      {
        // The part is reloaded by key inside the scope so that the packaging, primary material and
        // batch navigations below can load.
        vyrabenyDil = ProductionPartDAO.LoadByKey(vyrabenyDil.Key);

        //  Kontrola na externi kod
        ExternalCode extCode = vyrabenyDil.GetExternalCodesByTypeURI("ExterniKodTypVyrabenyDilIMG");

        //  Kontrola na primarni primarniMat
        if (vyrabenyDil.PrimaryMaterial == null || vyrabenyDil.PrimaryMaterial.IsNull)
        {
          //  Upozorneni
          MessageBox.Show("Musí být definován primární materiál pro Vyráběný díl");

          //  Rollback
          ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndex = LastSelectedProductionPartIndex;
          // Setting SelectedIndex back raises SelectedValueChanged again. With a previously
          // accepted index the handler re-runs on a part that passes every check. With the initial
          // -1 the selection becomes null and the fields are cleared.
          return;
        }
				
        //  KONTROLA musí existovat sarze(batch) u primarni materiálu
        if (vyrabenyDil.PrimaryMaterial.LastBatch == null || vyrabenyDil.PrimaryMaterial.LastBatch.IsNull)
        {
          //  Upozorneni
          MessageBox.Show("Musí být definována šarže pre primární materiál");

          //  Rollback
          ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndex = LastSelectedProductionPartIndex;
          // Runs only after the material check, because the batch is reached through the primary
          // material.
          return;
        }

        //  Upozorneni, pokud je potreba zadat kod externi
        if (extCode == null)
        {
          //  Upozorneni
          MessageBox.Show("Musí být definován Externí kód typu IMG pro Vyráběný díl");

          //  Rollback
          ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndex = LastSelectedProductionPartIndex;
          // The external code was fetched earlier but is tested last, so the user sees the
          // material, then batch, then external-code messages in that order.
          return;
        }

        // The fields are filled only after all three checks pass, so a refused part never
        // overwrites the values shown.
        ProductionPartCodeISTextBox.Text = vyrabenyDil.Key;
        NettoISTextBox.Text = vyrabenyDil.ProductionPartPackaging.WeightNetto.ToString();
        BruttoISTextBox.Text = vyrabenyDil.ProductionPartPackaging.WeightBrutto.ToString();
        QuantityISTextBox.Text = vyrabenyDil.ProductionPartPackaging.PartsQuantity.ToString();
        ProductionPartNameISTextBox.Text = vyrabenyDil.Name;
        ExternalCodeISTextBox.Text = extCode.Value;

        //KOD BATCH!!
        BatchISTextBox.Text = vyrabenyDil.PrimaryMaterial.LastBatch.Name;
        DrawingIndexISTextBox.Text = vyrabenyDil.DrawingIndex;
        // The supplier code comes from the home company's relation to the primary material's
        // company, not to the selected customer.
        SupplierCodeISTextBox.Text = CompanyBC.GetCompanyToCompanyRelationOfHomeCompany(vyrabenyDil.PrimaryMaterial.Company).Value;

        // Stored only on success, so it is always the target the rollbacks above return to.
        LastSelectedProductionPartIndex = ProductionPartISDropDownList.ISDropDownListInternal.SelectedIndex;
      }
    }

    /// <summary>
    /// Vstupní bod pro tisk
    /// </summary>
    private void PrintController_OnPrint(Dictionary<string, string> inputValues)
    {
      int nb = 1;
      // The NB field sets how many labels the print produces; an empty or non-numeric field keeps one.
      if (!int.TryParse(NBISTextBox.Text, out nb)) nb = 1;
      // Any parsed integer is passed on as is, including 0 or negative values; only unparsable
      // text falls back to 1.
      PrintController.IPrint.NumberOfSerializedLabels = nb;
      // Overwrites the DATE entry with the box's FormParameterValue prefixed by "D", for example
      // "05/03/24" becomes "D05/03/24".
      inputValues[DateISTextBox.FormParameterName] = string.Format("D{0}", DateISTextBox.FormParameterValue);
      
      
      // Each barcode entry is its base entry with a prefix. Part code "A12" gives "PA12", ETQ "1"
      // gives "M1", quantity "40" gives "Q40", external code "X9" gives "30SX9" and supplier code
      // "77" gives "V77". Add throws if a key already exists, so no registered box may use one of
      // these five names.
      inputValues.Add("CDEPROD-BC", string.Format("P{0}", inputValues[ProductionPartCodeISTextBox.FormParameterName]));
      inputValues.Add("NETQ-BC", string.Format("M{0}", inputValues[EtqISTextBox.FormParameterName]));
      inputValues.Add("QTE-BC", string.Format("Q{0}", inputValues[QuantityISTextBox.FormParameterName]));
      inputValues.Add("REFFANS-BC", string.Format("30S{0}", inputValues[ExternalCodeISTextBox.FormParameterName]));
      inputValues.Add("COFOR-BC", string.Format("V{0}", inputValues[SupplierCodeISTextBox.FormParameterName]));
    }

    /// <summary>
    /// Dispose
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here; the base call releases the form's own
      // controls.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// The FormParameterName set on each box here becomes its key in the dictionary passed to
    /// PrintController_OnPrint. Renaming one must be matched there and in whatever consumes the
    /// printed values.
    /// </summary>
    private void InitializeComponent()
    {
      label1 = new Label();
      NettoISTextBox = new ISTextBox();
      label14 = new Label();
      ProductionPartCodeISTextBox = new ISTextBox();
      label3 = new Label();
      ProductionPartISDropDownList = new ISDropDownList();
      label2 = new Label();
      CustomerISDropDownList = new ISDropDownList();
      label4 = new Label();
      DeliveryNoteNumberISTextBox = new ISTextBox();
      label5 = new Label();
      CustomerCodeISTextBox = new ISTextBox();
      label6 = new Label();
      DestinationCodeISTextBox = new ISTextBox();
      BruttoISTextBox = new ISTextBox();
      label7 = new Label();
      QuantityISTextBox = new ISTextBox();
      label8 = new Label();
      label9 = new Label();
      DateISTextBox = new ISTextBox();
      label10 = new Label();
      EtqISTextBox = new ISTextBox();
      label11 = new Label();
      NBISTextBox = new ISTextBox();
      label12 = new Label();
      ProductionPartNameISTextBox = new ISTextBox();
      label13 = new Label();
      ExternalCodeISTextBox = new ISTextBox();
      label15 = new Label();
      BatchISTextBox = new ISTextBox();
      label16 = new Label();
      DrawingIndexISTextBox = new ISTextBox();
      label17 = new Label();
      SupplierCodeISTextBox = new ISTextBox();
      TiskButton = new Button();
      label18 = new Label();
      ExpISTextBox = new ISTextBox();
      label19 = new Label();
      CustomerNameISTextBox = new ISTextBox();
      SuspendLayout();
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new Point(299, 92);
      label1.Name = "label1";
      label1.Size = new Size(33, 13);
      label1.TabIndex = 1035;
      label1.Text = "Netto";
      // 
      // NettoISTextBox
      // 
      NettoISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      NettoISTextBox.FormParameterName = "PDSNET";
      NettoISTextBox.FormParameterValue = "";
      NettoISTextBox.FormParameterValueExactMatch = false;
      NettoISTextBox.FormParameterValueExactMatchWithNull = false;
      NettoISTextBox.IsLoad = true;
      NettoISTextBox.IsRequired = true;
      NettoISTextBox.IsSave = true;
      NettoISTextBox.Location = new Point(387, 88);
      NettoISTextBox.Name = "NettoISTextBox";
      NettoISTextBox.Size = new Size(53, 20);
      NettoISTextBox.SuppressEvents = false;
      NettoISTextBox.TabIndex = 1034;
      // 
      // label14
      // 
      label14.AutoSize = true;
      label14.Location = new Point(2, 92);
      label14.Name = "label14";
      label14.Size = new Size(47, 13);
      label14.TabIndex = 1033;
      label14.Text = "Kód dílu";
      // 
      // ProductionPartCodeISTextBox
      // 
      ProductionPartCodeISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      ProductionPartCodeISTextBox.FormParameterName = "CDEPROD";
      ProductionPartCodeISTextBox.FormParameterValue = "";
      ProductionPartCodeISTextBox.FormParameterValueExactMatch = false;
      ProductionPartCodeISTextBox.FormParameterValueExactMatchWithNull = false;
      ProductionPartCodeISTextBox.IsLoad = true;
      ProductionPartCodeISTextBox.IsRequired = true;
      ProductionPartCodeISTextBox.IsSave = true;
      ProductionPartCodeISTextBox.Location = new Point(109, 88);
      ProductionPartCodeISTextBox.Name = "ProductionPartCodeISTextBox";
      ProductionPartCodeISTextBox.Size = new Size(182, 20);
      ProductionPartCodeISTextBox.SuppressEvents = false;
      ProductionPartCodeISTextBox.TabIndex = 1032;
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Location = new Point(2, 9);
      label3.Name = "label3";
      label3.Size = new Size(66, 13);
      label3.TabIndex = 1031;
      label3.Text = "Vyráběný díl";
      // 
      // ProductionPartISDropDownList
      // 
      ProductionPartISDropDownList.AutoCompleteMode = AutoCompleteMode.Suggest;
      ProductionPartISDropDownList.AutoCompleteSource = AutoCompleteSource.ListItems;
      ProductionPartISDropDownList.BaseDAO = null;
      ProductionPartISDropDownList.DisplayMember = "Name";
      ProductionPartISDropDownList.DropDownStyle = ComboBoxStyle.DropDownList;
      ProductionPartISDropDownList.EditFormID = null;
      ProductionPartISDropDownList.FlatStyle = FlatStyle.Flat;
      ProductionPartISDropDownList.FormattingEnabled = true;
      ProductionPartISDropDownList.FormParameterName = "ReiterCode";
      ProductionPartISDropDownList.FormParameterValue = null;
      ProductionPartISDropDownList.FormParameterValueExactMatch = true;
      ProductionPartISDropDownList.FormParameterValueExactMatchWithNull = false;
      ProductionPartISDropDownList.IsLoad = true;
      ProductionPartISDropDownList.IsRequired = false;
      ProductionPartISDropDownList.IsSave = true;
      ProductionPartISDropDownList.ListFormID = null;
      ProductionPartISDropDownList.Location = new Point(109, 5);
      ProductionPartISDropDownList.Name = "ProductionPartISDropDownList";
      ProductionPartISDropDownList.OnLoadAll = null;
      ProductionPartISDropDownList.SelectedIndex = -1;
      ProductionPartISDropDownList.SelectedItem = null;
      ProductionPartISDropDownList.SelectedValue = null;
      ProductionPartISDropDownList.ShowRelationButton = true;
      ProductionPartISDropDownList.Size = new Size(186, 23);
      ProductionPartISDropDownList.SuppressEvents = false;
      ProductionPartISDropDownList.TabIndex = 1030;
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new Point(299, 9);
      label2.Name = "label2";
      label2.Size = new Size(53, 13);
      label2.TabIndex = 1037;
      label2.Text = "Odběratel";
      // 
      // CustomerISDropDownList
      // 
      CustomerISDropDownList.AutoCompleteMode = AutoCompleteMode.Suggest;
      CustomerISDropDownList.AutoCompleteSource = AutoCompleteSource.ListItems;
      CustomerISDropDownList.BaseDAO = null;
      CustomerISDropDownList.DisplayMember = "Name";
      CustomerISDropDownList.DropDownStyle = ComboBoxStyle.DropDownList;
      CustomerISDropDownList.EditFormID = null;
      CustomerISDropDownList.FlatStyle = FlatStyle.Flat;
      CustomerISDropDownList.FormattingEnabled = true;
      CustomerISDropDownList.FormParameterName = "";
      CustomerISDropDownList.FormParameterValue = null;
      CustomerISDropDownList.FormParameterValueExactMatch = true;
      CustomerISDropDownList.FormParameterValueExactMatchWithNull = false;
      CustomerISDropDownList.IsLoad = true;
      CustomerISDropDownList.IsRequired = false;
      CustomerISDropDownList.IsSave = true;
      CustomerISDropDownList.ListFormID = null;
      CustomerISDropDownList.Location = new Point(387, 5);
      CustomerISDropDownList.Name = "CustomerISDropDownList";
      CustomerISDropDownList.OnLoadAll = null;
      CustomerISDropDownList.SelectedIndex = -1;
      CustomerISDropDownList.SelectedItem = null;
      CustomerISDropDownList.SelectedValue = null;
      CustomerISDropDownList.ShowRelationButton = true;
      CustomerISDropDownList.Size = new Size(175, 23);
      CustomerISDropDownList.SuppressEvents = false;
      CustomerISDropDownList.TabIndex = 1036;
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Location = new Point(2, 66);
      label4.Name = "label4";
      label4.Size = new Size(101, 13);
      label4.TabIndex = 1039;
      label4.Text = "Číslo dodacího listu";
      // 
      // DeliveryNoteNumberISTextBox
      // 
      DeliveryNoteNumberISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      DeliveryNoteNumberISTextBox.FormParameterName = "CDERTGE";
      DeliveryNoteNumberISTextBox.FormParameterValue = "";
      DeliveryNoteNumberISTextBox.FormParameterValueExactMatch = false;
      DeliveryNoteNumberISTextBox.FormParameterValueExactMatchWithNull = false;
      DeliveryNoteNumberISTextBox.IsLoad = true;
      DeliveryNoteNumberISTextBox.IsRequired = true;
      DeliveryNoteNumberISTextBox.IsSave = true;
      DeliveryNoteNumberISTextBox.Location = new Point(109, 63);
      DeliveryNoteNumberISTextBox.Name = "DeliveryNoteNumberISTextBox";
      DeliveryNoteNumberISTextBox.Size = new Size(182, 20);
      DeliveryNoteNumberISTextBox.SuppressEvents = false;
      DeliveryNoteNumberISTextBox.TabIndex = 1038;
      // 
      // label5
      // 
      label5.AutoSize = true;
      label5.Location = new Point(299, 38);
      label5.Name = "label5";
      label5.Size = new Size(79, 13);
      label5.TabIndex = 1041;
      label5.Text = "Kód odběratele";
      // 
      // CustomerCodeISTextBox
      // 
      CustomerCodeISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      CustomerCodeISTextBox.FormParameterName = "PTDECH";
      CustomerCodeISTextBox.FormParameterValue = "";
      CustomerCodeISTextBox.FormParameterValueExactMatch = false;
      CustomerCodeISTextBox.FormParameterValueExactMatchWithNull = false;
      CustomerCodeISTextBox.IsLoad = true;
      CustomerCodeISTextBox.IsRequired = true;
      CustomerCodeISTextBox.IsSave = true;
      CustomerCodeISTextBox.Location = new Point(387, 34);
      CustomerCodeISTextBox.Name = "CustomerCodeISTextBox";
      CustomerCodeISTextBox.Size = new Size(118, 20);
      CustomerCodeISTextBox.SuppressEvents = false;
      CustomerCodeISTextBox.TabIndex = 1040;
      // 
      // label6
      // 
      label6.AutoSize = true;
      label6.Location = new Point(299, 64);
      label6.Name = "label6";
      label6.Size = new Size(75, 13);
      label6.TabIndex = 1043;
      label6.Text = "Kód destinace";
      // 
      // DestinationCodeISTextBox
      // 
      DestinationCodeISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      DestinationCodeISTextBox.FormParameterName = "PTDEST";
      DestinationCodeISTextBox.FormParameterValue = "";
      DestinationCodeISTextBox.FormParameterValueExactMatch = false;
      DestinationCodeISTextBox.FormParameterValueExactMatchWithNull = false;
      DestinationCodeISTextBox.IsLoad = true;
      DestinationCodeISTextBox.IsRequired = true;
      DestinationCodeISTextBox.IsSave = true;
      DestinationCodeISTextBox.Location = new Point(387, 60);
      DestinationCodeISTextBox.Name = "DestinationCodeISTextBox";
      DestinationCodeISTextBox.Size = new Size(271, 20);
      DestinationCodeISTextBox.SuppressEvents = false;
      DestinationCodeISTextBox.TabIndex = 1042;
      // 
      // BruttoISTextBox
      // 
      BruttoISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      BruttoISTextBox.FormParameterName = "PDSBRUT";
      BruttoISTextBox.FormParameterValue = "";
      BruttoISTextBox.FormParameterValueExactMatch = false;
      BruttoISTextBox.FormParameterValueExactMatchWithNull = false;
      BruttoISTextBox.IsLoad = true;
      BruttoISTextBox.IsRequired = true;
      BruttoISTextBox.IsSave = true;
      BruttoISTextBox.Location = new Point(387, 114);
      BruttoISTextBox.Name = "BruttoISTextBox";
      BruttoISTextBox.Size = new Size(53, 20);
      BruttoISTextBox.SuppressEvents = false;
      BruttoISTextBox.TabIndex = 1044;
      // 
      // label7
      // 
      label7.AutoSize = true;
      label7.Location = new Point(446, 92);
      label7.Name = "label7";
      label7.Size = new Size(51, 13);
      label7.TabIndex = 1045;
      label7.Text = "Množství";
      // 
      // QuantityISTextBox
      // 
      QuantityISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      QuantityISTextBox.FormParameterName = "QTE";
      QuantityISTextBox.FormParameterValue = "";
      QuantityISTextBox.FormParameterValueExactMatch = false;
      QuantityISTextBox.FormParameterValueExactMatchWithNull = false;
      QuantityISTextBox.IsLoad = true;
      QuantityISTextBox.IsRequired = true;
      QuantityISTextBox.IsSave = true;
      QuantityISTextBox.Location = new Point(509, 89);
      QuantityISTextBox.Name = "QuantityISTextBox";
      QuantityISTextBox.Size = new Size(53, 20);
      QuantityISTextBox.SuppressEvents = false;
      QuantityISTextBox.TabIndex = 1046;
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.Location = new Point(299, 117);
      label8.Name = "label8";
      label8.Size = new Size(35, 13);
      label8.TabIndex = 1047;
      label8.Text = "Brutto";
      // 
      // label9
      // 
      label9.AutoSize = true;
      label9.Location = new Point(299, 143);
      label9.Name = "label9";
      label9.Size = new Size(38, 13);
      label9.TabIndex = 1049;
      label9.Text = "Datum";
      // 
      // DateISTextBox
      // 
      DateISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      DateISTextBox.FormParameterName = "DATE";
      DateISTextBox.FormParameterValue = "";
      DateISTextBox.FormParameterValueExactMatch = false;
      DateISTextBox.FormParameterValueExactMatchWithNull = false;
      DateISTextBox.IsLoad = true;
      DateISTextBox.IsRequired = true;
      DateISTextBox.IsSave = true;
      DateISTextBox.Location = new Point(387, 140);
      DateISTextBox.Name = "DateISTextBox";
      DateISTextBox.Size = new Size(53, 20);
      DateISTextBox.SuppressEvents = false;
      DateISTextBox.TabIndex = 1048;
      // 
      // label10
      // 
      label10.AutoSize = true;
      label10.Location = new Point(2, 169);
      label10.Name = "label10";
      label10.Size = new Size(41, 13);
      label10.TabIndex = 1051;
      label10.Text = "N°ETQ";
      // 
      // EtqISTextBox
      // 
      EtqISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      EtqISTextBox.FormParameterName = "NETQ";
      EtqISTextBox.FormParameterValue = "";
      EtqISTextBox.FormParameterValueExactMatch = false;
      EtqISTextBox.FormParameterValueExactMatchWithNull = false;
      EtqISTextBox.IsLoad = true;
      EtqISTextBox.IsRequired = true;
      EtqISTextBox.IsSave = true;
      EtqISTextBox.Location = new Point(109, 166);
      EtqISTextBox.Name = "EtqISTextBox";
      EtqISTextBox.Size = new Size(182, 20);
      EtqISTextBox.SuppressEvents = false;
      EtqISTextBox.TabIndex = 1050;
      // 
      // label11
      // 
      label11.AutoSize = true;
      label11.Location = new Point(299, 169);
      label11.Name = "label11";
      label11.Size = new Size(22, 13);
      label11.TabIndex = 1053;
      label11.Text = "NB";
      // 
      // NBISTextBox
      // 
      NBISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      NBISTextBox.FormParameterName = "NB";
      NBISTextBox.FormParameterValue = "";
      NBISTextBox.FormParameterValueExactMatch = false;
      NBISTextBox.FormParameterValueExactMatchWithNull = false;
      NBISTextBox.IsLoad = true;
      NBISTextBox.IsRequired = true;
      NBISTextBox.IsSave = true;
      NBISTextBox.Location = new Point(387, 166);
      NBISTextBox.Name = "NBISTextBox";
      NBISTextBox.Size = new Size(53, 20);
      NBISTextBox.SuppressEvents = false;
      NBISTextBox.TabIndex = 1052;
      // 
      // label12
      // 
      label12.AutoSize = true;
      label12.Location = new Point(446, 169);
      label12.Name = "label12";
      label12.Size = new Size(59, 13);
      label12.TabIndex = 1055;
      label12.Text = "Název dílu";
      // 
      // ProductionPartNameISTextBox
      // 
      ProductionPartNameISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      ProductionPartNameISTextBox.FormParameterName = "DESC";
      ProductionPartNameISTextBox.FormParameterValue = "";
      ProductionPartNameISTextBox.FormParameterValueExactMatch = false;
      ProductionPartNameISTextBox.FormParameterValueExactMatchWithNull = false;
      ProductionPartNameISTextBox.IsLoad = true;
      ProductionPartNameISTextBox.IsRequired = true;
      ProductionPartNameISTextBox.IsSave = true;
      ProductionPartNameISTextBox.Location = new Point(509, 166);
      ProductionPartNameISTextBox.Name = "ProductionPartNameISTextBox";
      ProductionPartNameISTextBox.Size = new Size(149, 20);
      ProductionPartNameISTextBox.SuppressEvents = false;
      ProductionPartNameISTextBox.TabIndex = 1054;
      // 
      // label13
      // 
      label13.AutoSize = true;
      label13.Location = new Point(299, 195);
      label13.Name = "label13";
      label13.Size = new Size(65, 13);
      label13.TabIndex = 1057;
      label13.Text = "Externí kód ";
      // 
      // ExternalCodeISTextBox
      // 
      ExternalCodeISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      ExternalCodeISTextBox.FormParameterName = "REFFANS";
      ExternalCodeISTextBox.FormParameterValue = "";
      ExternalCodeISTextBox.FormParameterValueExactMatch = false;
      ExternalCodeISTextBox.FormParameterValueExactMatchWithNull = false;
      ExternalCodeISTextBox.IsLoad = true;
      ExternalCodeISTextBox.IsRequired = true;
      ExternalCodeISTextBox.IsSave = true;
      ExternalCodeISTextBox.Location = new Point(387, 192);
      ExternalCodeISTextBox.Name = "ExternalCodeISTextBox";
      ExternalCodeISTextBox.Size = new Size(271, 20);
      ExternalCodeISTextBox.SuppressEvents = false;
      ExternalCodeISTextBox.TabIndex = 1056;
      // 
      // label15
      // 
      label15.AutoSize = true;
      label15.Location = new Point(299, 221);
      label15.Name = "label15";
      label15.Size = new Size(34, 13);
      label15.TabIndex = 1059;
      label15.Text = "Šarže";
      // 
      // BatchISTextBox
      // 
      BatchISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      BatchISTextBox.FormParameterName = "LOT";
      BatchISTextBox.FormParameterValue = "";
      BatchISTextBox.FormParameterValueExactMatch = false;
      BatchISTextBox.FormParameterValueExactMatchWithNull = false;
      BatchISTextBox.IsLoad = true;
      BatchISTextBox.IsRequired = true;
      BatchISTextBox.IsSave = true;
      BatchISTextBox.Location = new Point(387, 218);
      BatchISTextBox.Name = "BatchISTextBox";
      BatchISTextBox.Size = new Size(149, 20);
      BatchISTextBox.SuppressEvents = false;
      BatchISTextBox.TabIndex = 1058;
      // 
      // label16
      // 
      label16.AutoSize = true;
      label16.Location = new Point(542, 221);
      label16.Name = "label16";
      label16.Size = new Size(73, 13);
      label16.TabIndex = 1061;
      label16.Text = "Index výkresu";
      // 
      // DrawingIndexISTextBox
      // 
      DrawingIndexISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      DrawingIndexISTextBox.FormParameterName = "INDMODIF";
      DrawingIndexISTextBox.FormParameterValue = "";
      DrawingIndexISTextBox.FormParameterValueExactMatch = false;
      DrawingIndexISTextBox.FormParameterValueExactMatchWithNull = false;
      DrawingIndexISTextBox.IsLoad = true;
      DrawingIndexISTextBox.IsRequired = true;
      DrawingIndexISTextBox.IsSave = true;
      DrawingIndexISTextBox.Location = new Point(621, 218);
      DrawingIndexISTextBox.Name = "DrawingIndexISTextBox";
      DrawingIndexISTextBox.Size = new Size(37, 20);
      DrawingIndexISTextBox.SuppressEvents = false;
      DrawingIndexISTextBox.TabIndex = 1060;
      // 
      // label17
      // 
      label17.AutoSize = true;
      label17.Location = new Point(299, 247);
      label17.Name = "label17";
      label17.Size = new Size(87, 13);
      label17.TabIndex = 1063;
      label17.Text = "Číslo dodavatele";
      // 
      // SupplierCodeISTextBox
      // 
      SupplierCodeISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      SupplierCodeISTextBox.FormParameterName = "COFOR";
      SupplierCodeISTextBox.FormParameterValue = "";
      SupplierCodeISTextBox.FormParameterValueExactMatch = false;
      SupplierCodeISTextBox.FormParameterValueExactMatchWithNull = false;
      SupplierCodeISTextBox.IsLoad = true;
      SupplierCodeISTextBox.IsRequired = true;
      SupplierCodeISTextBox.IsSave = true;
      SupplierCodeISTextBox.Location = new Point(387, 244);
      SupplierCodeISTextBox.Name = "SupplierCodeISTextBox";
      SupplierCodeISTextBox.Size = new Size(271, 20);
      SupplierCodeISTextBox.SuppressEvents = false;
      SupplierCodeISTextBox.TabIndex = 1062;
      // 
      // TiskButton
      // 
      TiskButton.Location = new Point(12, 247);
      TiskButton.Name = "TiskButton";
      TiskButton.Size = new Size(75, 23);
      TiskButton.TabIndex = 1064;
      TiskButton.Text = "Tisk";
      TiskButton.UseVisualStyleBackColor = true;
      // 
      // label18
      // 
      label18.AutoSize = true;
      label18.Location = new Point(511, 37);
      label18.Name = "label18";
      label18.Size = new Size(28, 13);
      label18.TabIndex = 1066;
      label18.Text = "EXP";
      // 
      // ExpISTextBox
      // 
      ExpISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      ExpISTextBox.FormParameterName = "EXP";
      ExpISTextBox.FormParameterValue = "";
      ExpISTextBox.FormParameterValueExactMatch = false;
      ExpISTextBox.FormParameterValueExactMatchWithNull = false;
      ExpISTextBox.IsLoad = true;
      ExpISTextBox.IsRequired = true;
      ExpISTextBox.IsSave = true;
      ExpISTextBox.Location = new Point(545, 34);
      ExpISTextBox.Name = "ExpISTextBox";
      ExpISTextBox.Size = new Size(113, 20);
      ExpISTextBox.SuppressEvents = false;
      ExpISTextBox.TabIndex = 1065;
      // 
      // label19
      // 
      label19.AutoSize = true;
      label19.Location = new Point(2, 38);
      label19.Name = "label19";
      label19.Size = new Size(91, 13);
      label19.TabIndex = 1068;
      label19.Text = "Název odběratele";
      // 
      // CustomerNameISTextBox
      // 
      CustomerNameISTextBox.BackColor = Color.FromArgb(255, 255, 192);
      CustomerNameISTextBox.FormParameterName = "DEST";
      CustomerNameISTextBox.FormParameterValue = "";
      CustomerNameISTextBox.FormParameterValueExactMatch = false;
      CustomerNameISTextBox.FormParameterValueExactMatchWithNull = false;
      CustomerNameISTextBox.IsLoad = true;
      CustomerNameISTextBox.IsRequired = true;
      CustomerNameISTextBox.IsSave = true;
      CustomerNameISTextBox.Location = new Point(109, 34);
      CustomerNameISTextBox.Name = "CustomerNameISTextBox";
      CustomerNameISTextBox.Size = new Size(182, 20);
      CustomerNameISTextBox.SuppressEvents = false;
      CustomerNameISTextBox.TabIndex = 1067;
      // 
      // PrintOfRenaultBoxEtiquette
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(658, 280);
      Controls.Add(label19);
      Controls.Add(CustomerNameISTextBox);
      Controls.Add(label18);
      Controls.Add(ExpISTextBox);
      Controls.Add(TiskButton);
      Controls.Add(label17);
      Controls.Add(SupplierCodeISTextBox);
      Controls.Add(label16);
      Controls.Add(DrawingIndexISTextBox);
      Controls.Add(label15);
      Controls.Add(BatchISTextBox);
      Controls.Add(label13);
      Controls.Add(ExternalCodeISTextBox);
      Controls.Add(label12);
      Controls.Add(ProductionPartNameISTextBox);
      Controls.Add(label11);
      Controls.Add(NBISTextBox);
      Controls.Add(label10);
      Controls.Add(EtqISTextBox);
      Controls.Add(label9);
      Controls.Add(DateISTextBox);
      Controls.Add(label8);
      Controls.Add(QuantityISTextBox);
      Controls.Add(label7);
      Controls.Add(BruttoISTextBox);
      Controls.Add(label6);
      Controls.Add(DestinationCodeISTextBox);
      Controls.Add(label5);
      Controls.Add(CustomerCodeISTextBox);
      Controls.Add(label4);
      Controls.Add(DeliveryNoteNumberISTextBox);
      Controls.Add(label2);
      Controls.Add(CustomerISDropDownList);
      Controls.Add(label1);
      Controls.Add(NettoISTextBox);
      Controls.Add(label14);
      Controls.Add(ProductionPartCodeISTextBox);
      Controls.Add(label3);
      Controls.Add(ProductionPartISDropDownList);
      Name = "PrintOfRenaultBoxEtiquette";
      Text = "PrintOfRenaultBoxEtiquette";
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
