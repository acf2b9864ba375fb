/*
 * Shows a read-only list of files that can be filtered by file attribute. On load it fills the
 * attribute drop-down through FileAttributeDAO. It then builds a FilterController over FileDAO and
 * gives it the grid, the button bar, the drop-down as a criteria parameter and the filter button.
 * FileDAO and FileAttributeDAO must be set before the form loads, because OnLoad passes them on as
 * they stand.
 */
using System;
using System.Windows.Forms;
using ISFactory.Data.Core;
using ISFactory.Model.Core;
using ISFramework.Windows.Controls.Controllers;
using ISFactory.Business.Core;
using ISFactory.Data.ProductionDescription;
using ISFactory.Model.ProductionDescription;

namespace ISFactory_nHib.Core
{
    public partial class FileList : ISFramework.Windows.Forms.ISForm
    {
        protected FilterController<File> FilterController { get; set; }

        public IFileDAO FileDAO { get; set; }

        public IFileAttributeGroupDAO FileAttributeGroupDAO { get; set; }

        public IFileAttributeDAO FileAttributeDAO { get; set; }
        public FileList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //część inicjalizująca obiekty potomne
            
            FileAttributeISDropDownList.BaseDAO = FileAttributeDAO;
            FileAttributeISDropDownList.LoadAll<FileAttribute>();

            FilterController = new FilterController<File>(FileDAO, this);
            FilterController.ButtonsListUserControl = buttonsListUserControl;
            FilterController.EditFormIdentifier = this.EditFormIdentifier;
            FilterController.ISDataGridView = isDataGridView;
            
            FilterController.AddICriteriaParameter(FileAttributeISDropDownList);
                        
            FilterController.FilterButton = FilterButton;

            // Deleting is switched off here, after the controller has been handed the button bar.
            buttonsListUserControl.DeleteButton.Enabled = false;
        }
    }
}
