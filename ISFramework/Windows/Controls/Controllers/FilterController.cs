using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ISFramework.Data;
using ISFramework.Data.Common;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Forms;

namespace ISFramework.Windows.Controls.Controllers
{
    /// <summary>
    /// A list controller whose rows match the criteria of the registered controls, in registration order:
    /// a control with a value adds "property equals value" (FormParameterValueExactMatch) or "text contains
    /// value"; a "|Od"/"|1" or "|Do"/"|2" suffix makes a lower or upper bound; an empty control adds nothing,
    /// or "is not null" / "is null" when FormParameterValueNotNull / FormParameterValueExactMatchWithNull.
    /// </summary>
    public class FilterController<T> : ListController<T> where T : class
    {
        public delegate void FilterCompletedEventHandler(IList<T> result);

        private readonly List<ICriteriaParameter> criteriaControls = new List<ICriteriaParameter>();
        private readonly CriteriaParameters orders = new CriteriaParameters();
        private Button filterButton;

        public FilterController(IBaseDAO dao, ISForm form)
            : base(dao, form)
        {
        }

        /// <summary>With a subscriber, a refresh raises this instead of loading the rows itself.</summary>
        public event EventHandler OnRefreshDataGridViewOverride;

        /// <summary>Raised after each refresh with the rows shown.</summary>
        public event FilterCompletedEventHandler FilterCompleted;

        /// <summary>A click filters with the controls registered at that moment.</summary>
        public Button FilterButton
        {
            get { return filterButton; }
            set
            {
                if (filterButton != null)
                {
                    filterButton.Click -= FilterButton_Click;
                }
                filterButton = value;
                if (filterButton != null)
                {
                    filterButton.Click += FilterButton_Click;
                }
            }
        }

        public void AddICriteriaParameter(ICriteriaParameter control)
        {
            criteriaControls.Add(control);
        }

        /// <summary>Orders the rows by the property; orders apply in the order they are added.</summary>
        public void AddOrder(string propertyName, System.Data.SqlClient.SortOrder order)
        {
            orders.Add(new CriteriaParameter(propertyName, null, order == System.Data.SqlClient.SortOrder.Descending ? CriteriaKind.OrderDescending : CriteriaKind.OrderAscending));
        }

        public void Filter()
        {
            RefreshISDataGridView();
        }

        public override void RefreshISDataGridView()
        {
            if (ISDataGridView == null)
            {
                return;
            }
            if (OnRefreshDataGridViewOverride != null)
            {
                OnRefreshDataGridViewOverride(this, EventArgs.Empty);
            }
            else if (BaseDAO != null)
            {
                CriteriaParameters criteria = GetCriteriaParameters();
                criteria.AddRange(orders);
                ISDataGridView.Fill(BaseDAO.LoadObjects(criteria));
            }
            else
            {
                base.RefreshISDataGridView();
            }
            if (FilterCompleted != null)
            {
                object rows = ISDataGridView.DataSource;
                FilterCompleted(rows as IList<T> ?? (rows as IEnumerable ?? new object[0]).OfType<T>().ToList());
            }
        }

        /// <summary>The criteria of the registered controls as they stand.</summary>
        public CriteriaParameters GetCriteriaParameters()
        {
            CriteriaParameters criteria = new CriteriaParameters();
            foreach (ICriteriaParameter control in criteriaControls)
            {
                string name = control.FormParameterName;
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }
                object value = ValueOf(control);
                if (value != null)
                {
                    criteria.Add(new CriteriaParameter(name, value, control.FormParameterValueExactMatch ? CriteriaKind.Equal : CriteriaKind.Like));
                }
                else if (control.FormParameterValueNotNull)
                {
                    criteria.Add(new CriteriaParameter(name, null, CriteriaKind.NotNull));
                }
                else if (control.FormParameterValueExactMatchWithNull)
                {
                    criteria.Add(new CriteriaParameter(name, null, CriteriaKind.Equal));
                }
            }
            return criteria;
        }

        /// <summary>A New also hands the edit form the criteria values, under their FormParameterName.</summary>
        protected override void AddParameters(ButtonAction action, object row, Hashtable parameters)
        {
            base.AddParameters(action, row, parameters);
            if (action != ButtonAction.New)
            {
                return;
            }
            foreach (ICriteriaParameter control in criteriaControls)
            {
                object value = ValueOf(control);
                if (!string.IsNullOrEmpty(control.FormParameterName) && value != null)
                {
                    AddAbsent(parameters, control.FormParameterName, value);
                }
            }
        }

        /// <summary>The control's value; null when it is empty (blank text counts as empty).</summary>
        private static object ValueOf(ICriteriaParameter control)
        {
            object value = control.FormParameterValue;
            string text = value as string;
            if (text != null)
            {
                text = text.Trim();
                return text.Length == 0 ? null : text;
            }
            return value;
        }

        private void FilterButton_Click(object sender, EventArgs e)
        {
            Filter();
        }
    }
}
