/*
 * Edit form for one RegistrationPoint. On load an EditController over RegistrationPointDAO is
 * given the key, name, machine, order, consume and internal-production controls and the edit
 * button bar, and is then bound. RegistrationPointDAO and MachineDAO have to be assigned before
 * the form loads.
 */
using System;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Model.Core;
using ISFactory.Data.Core;
using ISFramework.Utils;
using ISFramework.Windows.Controls.Interface;

using ISFactory.Model.ProductionDescription;
using ISFactory.Data.ProductionDescription;

namespace ISFactory_nHib.ProductionDescription
{
    public partial class RegistrationPointEdit : ISFramework.Windows.Forms.ISForm
    {
        protected EditController<RegistrationPoint> EditController { get; set; }

        public IRegistrationPointDAO RegistrationPointDAO { get; set; }

        public IMachineDAO MachineDAO { get; set; }

        public RegistrationPointEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
                       
            base.OnLoad(e);

            EditController = new EditController<RegistrationPoint>(RegistrationPointDAO, this);

            // The designer sets these controls' FormParameterName values to Key, Name, Machine,
            // IndexOf, IsForConsume and IsForInternalProduction.
            EditController.AddIBindable(KeyISTextBox);
            EditController.AddIBindable(NameISTextBox);
            EditController.AddIBindable(MachineISDropDownList);
            EditController.AddIBindable(IndexOfISNumericUpDown);
            EditController.AddIBindable(IsForConsumeISCheckBox);
            EditController.AddIBindable(IsForInternalProductionISCheckBox);
                        
            EditController.ButtonsEditUserControl = buttonsEditUserControl;

            EditController.Bind();

            //drop down Machine
            this.MachineISDropDownList.BaseDAO = MachineDAO;
            // The machine list is filled only after Bind, from the MachineDAO that was set as
            // BaseDAO on the line before.
            this.MachineISDropDownList.LoadAll<Machine>();
            
        }
    }
}
