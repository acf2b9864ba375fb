/*
 * Edits a PersonInCompany, which links a company, a person and a position and holds a free value.
 * On load it creates an edit controller. If the form parameters hold a company or a person under
 * the key constants, that value is written into the entity and its list is disabled. It then
 * registers the four controls, binds, and fills each list from its DAO property, so the three DAO
 * properties must be set before the form loads.
 */
#region Imports

using System;
using ISFactory.Data.Party;
using ISFactory.Model.Party;
using ISFramework.Windows.Controls.Controllers;

#endregion

namespace ISFactory_nHib.Party
{
	public partial class PersonInCompanyEdit : ISFramework.Windows.Forms.ISForm
	{
		#region Constants

		public const string EditedCompanyKey = "EditedCompanyKey";
		public const string EditedPersonKey = "EditedPersonKey";

		#endregion

		#region Constructor(s)

		public PersonInCompanyEdit()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		protected EditController<PersonInCompany> EditController { get; set; }

		public ICompanyDAO CompanyDAO { get; set; }

		public IPersonDAO PersonDAO { get; set; }

		public IPositionOfPersonInCompanyDAO PositionOfPersonInCompanyDAO { get; set; }

		/// <summary>
		/// Read from the form parameters each time it is accessed, so OnLoad reads it twice: once
		/// for the null check and once for the assignment.
		/// </summary>
		protected Person EditedPerson
		{
			get
			{
				return GetObjectFromParameters<Person>(EditedPersonKey);
			}
		}

		protected Company EditedCompany
		{
			get
			{
				return GetObjectFromParameters<Company>(EditedCompanyKey);
			}
		}

		#endregion

		#region Methods

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			EditController = new EditController<PersonInCompany>(null, this);

			// These steps run before the controls are registered and Bind is called, so the preset
			// company and person are already on the entity when it is bound.
			if (EditedCompany != null)
			{
				CompanyISDropDownList.Enabled = false;
				EditController.Entity.Company = EditedCompany;
			}

			if (EditedPerson != null)
			{
				PersonISDropDownList.Enabled = false;
				EditController.Entity.Person = EditedPerson;
			}

			EditController.AddIBindable(CompanyISDropDownList);
			EditController.AddIBindable(PersonISDropDownList);
			EditController.AddIBindable(PositionOfPersonInCompanyISDropDownList);
			EditController.AddIBindable(ValueISTextBox);
			

			buttonsEditUserControl.SaveButton.Enabled = false;
			EditController.ButtonsEditUserControl = buttonsEditUserControl;
			EditController.Bind();

			CompanyISDropDownList.BaseDAO = CompanyDAO;
			CompanyISDropDownList.LoadAll<Company>();

			PersonISDropDownList.BaseDAO = PersonDAO;
			PersonISDropDownList.LoadAll<Person>();

			PositionOfPersonInCompanyISDropDownList.BaseDAO = PositionOfPersonInCompanyDAO;
			PositionOfPersonInCompanyISDropDownList.LoadAll<PositionOfPersonInCompany>();
		}

		#endregion
	}
}
