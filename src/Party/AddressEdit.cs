/*
 * When the form loads, builds an edit controller for an Address, registers the name box and
 * address-type list, hands it the buttons control and binds; only then does it point the type list
 * at AddressTypeDAO and load every AddressType.
 */
#region Imports

using System;
using ISFactory.Data.Party;
using ISFactory.Model.Party;
using ISFramework.Windows.Controls.Controllers;

#endregion

namespace ISFactory_nHib.Party
{
	public partial class AddressEdit : ISFramework.Windows.Forms.ISForm
	{
		
		#region Constructor(s)

		public AddressEdit()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Set this before the form is shown, because OnLoad passes it to the type list.
		/// </summary>
		public IAddressTypeDAO AddressTypeDAO { get; set; }

		protected EditController<Address> EditController { get; set; }

		#endregion

		#region Methods

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			EditController = new EditController<Address>(null, this);

			EditController.AddIBindable(NameISTextBox);
			EditController.AddIBindable(TypAdresyISDropDownList);

			buttonsEditUserControl.SaveButton.Enabled = false;
			EditController.ButtonsEditUserControl = buttonsEditUserControl;
			EditController.Bind();

			TypAdresyISDropDownList.BaseDAO = AddressTypeDAO;
			TypAdresyISDropDownList.LoadAll<AddressType>();
		}

		#endregion
	}
}
