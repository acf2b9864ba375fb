/*
 * Edits one scan-profile operation. On load an edit controller over the operation DAO is given the
 * five input controls and the edit buttons, and is then bound. When the form is opened with a
 * profile parameter, that profile is preset in the profile drop-down and the drop-down is locked.
 * Both drop-downs then receive their DAOs and load all their items.
 */
using ISFactory.Model.ScanProfiles;
using ISFramework.Windows.Controls.Controllers;
using System;

namespace ISFactory_nHib.ScanProfiles
{
    public partial class OperationEdit : ISFramework.Windows.Forms.ISForm
    {
        public OperationEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            EditController = new EditController<Operation>(OperationDAO, this);
            EditController.AddIBindable(PrefixISTextBox);
            EditController.AddIBindable(MaxLengthOfReadISNumericUpDown);
            EditController.AddIBindable(ProfileISDropDownList);
            EditController.AddIBindable(IndexOfISNumericUpDown);
            EditController.AddIBindable(PackageMappingISDropDownList);
            EditController.ButtonsEditUserControl = buttonsEditUserControl;
            EditController.Bind();

            // ProfileIdentifier is also the profile drop-down's FormParameterName, so one key
            // names both the caller's parameter and the bound property.
            if (this.Parameters.ContainsKey(ProfileIdentifier))
            {
                ProfileISDropDownList.FormParameterValue = (Profile)Parameters[ProfileIdentifier];
                ProfileISDropDownList.Enabled = false;
            }

            ProfileISDropDownList.BaseDAO = ProfileDAO;
            ProfileISDropDownList.LoadAll<Profile>();

            PackageMappingISDropDownList.BaseDAO = PackageMappingDAO;
            PackageMappingISDropDownList.LoadAll<PackageMapping>();
        }
    }
}
