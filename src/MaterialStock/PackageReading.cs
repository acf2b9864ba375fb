using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ISFactory.Business.MaterialStock;
using ISFactory.Model.ScanProfiles;
using ISFramework.Model.Common;
using ISFramework.Windows.Controls;
using ISFramework.Windows.Forms;
using ISFactory.Model.Party;
using ISFactory.Data.Party;
using ISFactory.Data.ScanProfiles;
using ISFramework.Windows.Controls.Interface;
using StockingRecord = ISFactory.Business.MaterialStock.PackageReadingBC.StockingRecord;
using StockingRecordItem = ISFactory.Business.MaterialStock.PackageReadingBC.StockingRecordItem;


namespace ISFactory_nHib.MaterialStock
{
    public partial class PackageReading : ISForm
    {
        /// <summary>
        /// Firmy
        /// </summary>
        public ICompanyDAO CompanyDAO { get; set; }

        /// <summary>
        /// Profily
        /// </summary>
        public IProfileDAO ProfileDAO { get; set; }

        /// <summary>
        /// PackageReadingBC
        /// </summary>
        public PackageReadingBC PackageReadingBC { get; set; }

        /// <summary>
        /// Nemají se zobrazit ve výsledcích po načtení položky
        /// </summary>
        public string[] ReadedRecordsIgnoredColumns { get; set; }

        /// <summary>
        /// Profily lze načíst jen pro danou firmu
        /// </summary>
        protected IList<Profile> ProfilesByCompany
        {
            get
            {
                // Runs a fresh query on every read and passes the current company, which may be
                // null when nothing is picked; callers get a new list each time rather than a
                // cached one.
                return ProfileDAO.LoadByCompany(SelectedCompany);
            }
        }

        /// <summary>
        /// Profil
        /// </summary>
        protected Profile SelectedProfile
        {
            get
            {
                return ProfilISDropDownList.FormParameterValue as Profile;
            }
        }

        /// <summary>
        /// Firma
        /// </summary>
        protected Company SelectedCompany
        {
            get
            {
                return FirmaISDropDownList.FormParameterValue as Company;
            }
        }

        /// <summary>
        /// Načtené záznamy z skladové karty zásob
        /// </summary>
        protected IList<StockingRecord> nacteneZaznamy;

        /// <summary>
        /// Načtené záznamy ze skladové karty zásob
        /// </summary>
        protected IList<StockingRecord> NacteneZaznamy
        {
            get
            {
                // Created lazily so the grid can bind to the same list instance on load and every
                // later refresh; replacing it would detach the grid.
                if (nacteneZaznamy == null)
                {
                    nacteneZaznamy = new List<StockingRecord>();
                }
                return nacteneZaznamy;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PackageReading()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Firma
            FirmaISDropDownList.BaseDAO = CompanyDAO;
            FirmaISDropDownList.LoadAll<Company>();
            // Handler is attached after LoadAll, so filling the company list here does not trigger
            // the profile reload until the operator changes the selection.
            FirmaISDropDownList.ISDropDownListInternal.SelectedIndexChanged += FirmaISDropDownListInternal_SelectedIndexChanged;

            // Profil
            ProfilISDropDownList.BaseDAO = ProfileDAO;
            // Profiles come through this callback instead of a plain load, so each LoadAll on the
            // profile list asks for the current company's profiles only.
            ProfilISDropDownList.OnLoadAll += ProfilISDropDownList_OnLoadAll;
            ProfilISDropDownList.ISDropDownListInternal.SelectedIndexChanged += ProfilISDropDownListInternal_SelectedIndexChanged;

            // načtené záznamy
            NacteneZaznamyISDataGridView.SetColumnsInvisible(ReadedRecordsIgnoredColumns);
            NacteneZaznamyISDataGridView.DataSource = NacteneZaznamy;
        }

        /// <summary>
        /// Načítání profilů
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        /// <returns></returns>
        protected System.Collections.IList ProfilISDropDownList_OnLoadAll(ILoadAll sender, EventArgs eventArgs)
        {
            // nastaví se profily vybrané firmy
            return (System.Collections.IList)ProfilesByCompany;
        }

        /// <summary>
        /// FirmaISDropDownListInternal_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirmaISDropDownListInternal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads profiles for the new company, then drops the old operation fields, since
            // they belong to a profile of the previous company.
            ProfilISDropDownList.LoadAll<Profile>();
            ClearOperaceControls();
        }

        /// <summary>
        /// ProfilISDropDownListInternal_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProfilISDropDownListInternal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearOperaceControls();
            // Fields are always cleared before rebuilding; without it the new labels and boxes
            // would be added on top of the old ones at the same positions.
            CreateOperaceControls(SelectedProfile);
        }

        /// <summary>
        /// NactiButton_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NactiButton_Click(object sender, EventArgs e)
        {
            // validace všech kontrolů
            if (!ValidateChildren(ValidationConstraints.Selectable))
            {
                // Any field failing prefix or length checks stops the scan here, so no record is
                // built from partial input.
                return;
            }

            // načtení záznamu naskladnění
            StockingRecord zaznamNaskladneni = GetZaznamNaskladneni();

            // uložení načtení
            NacteneZaznamy.Add(zaznamNaskladneni);

            // smazat operaci a vytvořit nově
            ClearOperaceControls();
            // Rebuilding the fields empties them and puts focus back on the first one, ready for
            // the next package.
            CreateOperaceControls(SelectedProfile);

            // refresh datagridview
            NacteneZaznamyISDataGridView.DataSource = null;
            // Setting the source to null first makes the grid rebind; assigning the same list
            // again would not show the added record.
            NacteneZaznamyISDataGridView.DataSource = NacteneZaznamy;
        }

        /// <summary>
        /// Metoda vrací vytvořeny objekt naskladnění
        /// </summary>
        /// <returns></returns>
        private StockingRecord GetZaznamNaskladneni()
        {
            // vytvořit záznam
            StockingRecord zaznamNaskladneni = new StockingRecord()
                                                   {
                                                       Company = SelectedCompany
                                                   };
            // napárovat položky
            foreach (Control control in OperacePanel.Controls)
            {
                // Labels share the panel, so only text boxes carry an operation in Tag and produce
                // an item.
                if (control is TextBox)
                {
                    TextBox textbox = control as TextBox;
                    Operation operation = textbox.Tag as Operation;

                    // přidat do collection načtených položek (záznam naskladnění)
                    zaznamNaskladneni.Items.Add(
                        new StockingRecordItem()
                            {
                                PackageMapping = operation.PackageMapping,
                                ReadedData = textbox.Text.Remove(0, operation.Prefix.Length)
                            });
                }
            }
            return zaznamNaskladneni;
        }

        /// <summary>
        /// Vyčištění operačních prvků
        /// </summary>
        private void ClearOperaceControls()
        {
            // The removed labels and text boxes are disposed, so their handles and handlers go with them.
            for (int i = OperacePanel.Controls.Count - 1; i >= 0; i--)
            {
                OperacePanel.Controls[i].Dispose();
            }
            OperacePanel.Controls.Clear();
        }

        /// <summary>
        /// CreateOperaceControls
        /// </summary>
        /// <param name="profile"></param>
        private void CreateOperaceControls(Profile profile)
        {
            // No profile selected, or an empty profile object, leaves the panel empty.
            if (profile == null || profile.IsNull)
            {
                return;
            }

            int index = 0;
            Control control = null;

            // pro každou profilovou operaci vytvořit label & textbox
            foreach (Operation operation in profile.Operations)
            {
                // vytvořit ovládací prvek pro operaci
                Control operationControl = CreateOperaceControl(operation, index++);

                // první prvek bude cílem focusu
                if (control == null)
                {
                    control = operationControl;
                }
            }

            // focus
            if (control != null)
            {
                // Focus goes to the first created box; with no operations nothing is focused.
                control.Focus();
            }
        }

        /// <summary>
        /// Metoda vytvoří ovládací prvky reprezentující operaci pro editaci
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private Control CreateOperaceControl(Operation operation, int index)
        {
            // Each operation takes a 23 px row under a 5 px top margin: index 0 at y=5, index 2 at
            // y=51.
            int y = index * 23 + 5; // 23 je jaká řádka 5 je offset

            // label
            Label label = new Label();
            label.Name = "lbl" + operation.Key;
            label.Text = operation.Name;
            label.Size = new System.Drawing.Size(120, 13);
            label.Location = new System.Drawing.Point(0, y);

            // textbox 
            ISTextBox isTextBox = new ISTextBox();
            // Names come from the operation key, so two operations with the same key give controls
            // with the same name.
            isTextBox.Name = "txt" + operation.Key;
            isTextBox.Location = new System.Drawing.Point(125, y);
            isTextBox.Size = new System.Drawing.Size(163, 23);

            // odkaz na profilovou operaci
            isTextBox.Tag = operation;

            // zaevente pro validaci
            isTextBox.Leave += textBox_Leave;
            // Leave shows the error while the operator tabs away; Validating also cancels the
            // focus change, and the button's ValidateChildren runs the same check.
            isTextBox.Validating += textBox_Validating;

            OperacePanel.Controls.Add(label);
            OperacePanel.Controls.Add(isTextBox);
            return isTextBox;
        }

        /// <summary>
        /// textBox_Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !ValidateTextBox(sender as TextBox); // cancel = !validate
        }

        /// <summary>
        /// textBox_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Leave(object sender, EventArgs e)
        {
            ValidateTextBox(sender as TextBox);
        }

        /// <summary>
        /// ValidateTextBox
        /// </summary>
        /// <param name="textBox"></param>
        /// <returns></returns>
        private bool ValidateTextBox(TextBox textBox)
        {
            Operation operation = textBox.Tag as Operation;
            return ValidateTextBox(textBox, operation);
        }

        /// <summary>
        /// ValidateTextBox
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        private bool ValidateTextBox(TextBox textBox, Operation operation)
        {
            // pokud se zavírá formulář, pak není potřeba validovat
            if (IsClosing)
            {
                // Skipping checks while closing avoids error boxes and cancelled validation that
                // would block the form from closing.
                return true;
            }

            string text = textBox.Text;

            // délka musí být alespoň délka prefixu + 1
            if (text.Length == 0 || text.Length <= operation.Prefix.Length)
            {
                ShowValidationError(textBox, operation.Name + "\nNedostatečná délka");
                return false;
            }

            // procházet jednotlivé znaky
            for (int i = 0; i < text.Length; i++)
            {
                // prefix nesedí
                if (i < operation.Prefix.Length
                    && text.ToLower()[i] != operation.Prefix.ToLower()[i])
                {
                    ShowValidationError(textBox, "Nesouhlasí prefix");
                    return false;
                }

                // překračuje se maximální délka čtení
                if (text.Substring(operation.Prefix.Length).Length > operation.MaxLengthOfRead)
                {
                    ShowValidationError(textBox, "Překročena délka čtení");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Metoda zobrazí chybovou validační hlášku a připraví prvek textbox pro nové čtení (vyčistí) a opět ho zaostří
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="errorText"></param>
        private static void ShowValidationError(TextBox textBox, string errorText)
        {
            MessageBox.Show(errorText, "Chyba",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

            // chyba => reset (vyčistit text, zaostřit)
            textBox.Text = string.Empty;
            textBox.Focus();
        }

    }
}
