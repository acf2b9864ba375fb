/*
 * Edits a Contact. On load, an EditController is created, the name text box and contact-type
 * drop-down are registered with it, the edit buttons are attached and Bind is called. After
 * binding, the drop-down's items are filled from ContactTypeDAO, which must be set before the form
 * loads.
 */
using System;
using ISFramework.Windows.Controls.Controllers;
using ISFramework.Windows.Forms;
using ISFactory.Data.Party;
using ISFactory.Model.Party;
using ISFramework.Data;
using ISFramework.Windows.Controls.Interface;

namespace ISFactory_nHib.Party
{
    public partial class ContactEdit : ISForm
    {
        public IContactTypeDAO ContactTypeDAO
        { get; set; }

        protected EditController<Contact> EditController
        { get; set; }


        public ContactEdit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            EditController = new EditController<Contact>(null, this);

            EditController.AddIBindable(NameISTextBox);
            EditController.AddIBindable(TypKontaktuISDropDownList);
            EditController.ButtonsEditUserControl = buttonsEditUserControl;
            // Done after the buttons control is handed to the controller and before Bind, so the
            // form starts with Save disabled.
            buttonsEditUserControl.SaveButton.Enabled = false;
            EditController.Bind();

            TypKontaktuISDropDownList.BaseDAO = ContactTypeDAO;
            TypKontaktuISDropDownList.LoadAll<ContactType>();
        }
    }
}
