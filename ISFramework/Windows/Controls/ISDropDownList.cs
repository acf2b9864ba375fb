using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ISFramework.Data;
using ISFramework.Data.Common;
using ISFramework.Model;
using ISFramework.Windows.Controls.Controllers.HelpFunctions;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Forms;

namespace ISFramework.Windows.Controls
{
    /// <summary>
    /// A drop-down list of objects with a relation button beside it. LoadAll fills it from OnLoadAll when
    /// set, else from BaseDAO with the default criteria; for an entity type the first item is a null item
    /// (IsNull) that stands for "no value". The value is the selected object, null for the null item. A
    /// value set while no equal item is listed is kept and selected when a later LoadAll brings one.
    /// </summary>
    public class ISDropDownList : UserControl, IBindable, ICriteriaParameter, ILoadAll
    {
        private readonly ISDropDownList02 list;
        private readonly Button relationButton;
        private readonly CriteriaParameters defaultCriteria = new CriteriaParameters();
        private object value;
        private bool filling;
        private bool suppressing;
        private bool showRelationButton;
        private string listFormID;
        private string editFormID;
        private Action reload;

        public ISDropDownList()
        {
            IsLoad = true;
            IsSave = true;
            list = new ISDropDownList02();
            list.OwnerList = this;
            list.DropDownStyle = ComboBoxStyle.DropDownList;
            list.Dock = DockStyle.Fill;
            relationButton = new Button();
            relationButton.Text = "...";
            relationButton.Width = 23;
            relationButton.Dock = DockStyle.Right;
            relationButton.Visible = false;
            relationButton.Click += RelationButton_Click;
            Controls.Add(list);
            Controls.Add(relationButton);
            Size = new Size(175, 23);
        }

        public string FormParameterName { get; set; }

        /// <summary>The selected object; null for the null item or no selection, unless a value is kept for a later LoadAll.</summary>
        public object FormParameterValue
        {
            get { return SelectedRealItem ?? value; }
            set
            {
                this.value = value;
                Select(SuppressEvents);
            }
        }

        public bool FormParameterValueExactMatch { get; set; }

        public bool FormParameterValueExactMatchWithNull { get; set; }

        public bool FormParameterValueNotNull { get; set; }

        public bool IsLoad { get; set; }

        public bool IsSave { get; set; }

        public bool IsRequired { get; set; }

        public bool SuppressEvents { get; set; }

        /// <summary>The inner list raises no selection events while LoadAll fills it.</summary>
        public bool DoSuppressEvents { get; set; }

        public IBaseDAO BaseDAO { get; set; }

        public OnLoadAllEventHandler OnLoadAll { get; set; }

        /// <summary>The form the relation button opens for the selected object.</summary>
        public string EditFormID
        {
            get { return editFormID; }
            set { editFormID = value; UpdateRelationButton(); }
        }

        /// <summary>The form the relation button opens when there is no selection or no EditFormID.</summary>
        public string ListFormID
        {
            get { return listFormID; }
            set { listFormID = value; UpdateRelationButton(); }
        }

        /// <summary>Shows the relation button when it has a form to open.</summary>
        public bool ShowRelationButton
        {
            get { return showRelationButton; }
            set { showRelationButton = value; UpdateRelationButton(); }
        }

        /// <summary>The inner list; its selection events are the events of this control.</summary>
        public ISDropDownList02 ISDropDownListInternal
        {
            get { return list; }
        }

        public object SelectedItem
        {
            get { return FormParameterValue; }
            set { FormParameterValue = value; }
        }

        public object SelectedValue
        {
            get { return FormParameterValue; }
            set { FormParameterValue = value; }
        }

        public int SelectedIndex
        {
            get { return list.SelectedIndex; }
            set { list.SelectedIndex = value; }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return list.AutoCompleteMode; }
            set { list.AutoCompleteMode = value; }
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get { return list.AutoCompleteSource; }
            set { list.AutoCompleteSource = value; }
        }

        public string DisplayMember
        {
            get { return list.DisplayMember; }
            set { list.DisplayMember = value; }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return list.DropDownStyle; }
            set { list.DropDownStyle = value; }
        }

        public FlatStyle FlatStyle
        {
            get { return list.FlatStyle; }
            set { list.FlatStyle = value; }
        }

        public bool FormattingEnabled
        {
            get { return list.FormattingEnabled; }
            set { list.FormattingEnabled = value; }
        }

        internal bool EventsSuppressed
        {
            get { return suppressing; }
        }

        private object SelectedRealItem
        {
            get { return IsNullItem(list.SelectedItem) ? null : list.SelectedItem; }
        }

        /// <summary>Fills the list from OnLoadAll when set, else from BaseDAO with the default criteria, keeping the value.</summary>
        public void LoadAll<T>()
        {
            IList rows = null;
            if (OnLoadAll != null)
            {
                rows = OnLoadAll(this, EventArgs.Empty);
            }
            else if (BaseDAO != null)
            {
                CriteriaParameters criteria = new CriteriaParameters();
                criteria.AddRange(defaultCriteria);
                rows = BaseDAO.LoadObjects(criteria);
            }
            reload = LoadAll<T>;
            filling = true;
            suppressing = DoSuppressEvents;
            list.BeginUpdate();
            list.Items.Clear();
            Item nullItem = CreateNullItem(typeof(T));
            if (nullItem != null)
            {
                list.Items.Add(nullItem);
            }
            if (rows != null)
            {
                foreach (object row in rows)
                {
                    list.Items.Add(row);
                }
            }
            list.EndUpdate();
            Select(DoSuppressEvents);
            suppressing = false;
            filling = false;
        }

        /// <summary>Adds a criterion to the later BaseDAO loads.</summary>
        public void AddDefaultCriteriaParameter(CriteriaParameter parameter)
        {
            defaultCriteria.Add(parameter);
        }

        /// <summary>Sets the criterion "property equals value" (null: is null) of the later BaseDAO loads, replacing one on that property.</summary>
        public void AddOrModifyDefaultCriteriaParameter(string propertyName, object value)
        {
            AddOrModifyDefaultCriteriaParameter(propertyName, value, false);
        }

        /// <summary>As the other overload; with notNull the criterion is "property is not null".</summary>
        public void AddOrModifyDefaultCriteriaParameter(string propertyName, object value, bool notNull)
        {
            defaultCriteria.RemoveAll(parameter => parameter.PropertyName == propertyName);
            defaultCriteria.Add(new CriteriaParameter(propertyName, value, notNull ? CriteriaKind.NotNull : CriteriaKind.Equal));
        }

        /// <summary>
        /// Makes the child list follow the parent's selection: its items are loadChildren of the selected
        /// parent, or of every listed parent while none is selected. Picking a child while no parent is
        /// selected selects the child's parent, read from its parentPropertyName.
        /// </summary>
        public static void LoadAllDependentPrepare<TChild, TParent>(ISDropDownList child, ISDropDownList parent, string parentPropertyName, Func<TParent, IEnumerable<TChild>> loadChildren)
            where TParent : class
        {
            child.OnLoadAll = delegate
            {
                TParent selected = parent.FormParameterValue as TParent;
                IEnumerable<TParent> parents = selected != null
                    ? new[] { selected }
                    : parent.list.Items.OfType<TParent>().Where(item => !IsNullItem(item));
                List<TChild> children = new List<TChild>();
                foreach (TParent item in parents)
                {
                    children.AddRange(loadChildren(item) ?? Enumerable.Empty<TChild>());
                }
                return children;
            };
            parent.list.SelectedIndexChanged += delegate { child.LoadAll<TChild>(); };
            child.list.SelectedIndexChanged += delegate
            {
                object selectedChild = child.FormParameterValue;
                if (selectedChild != null && parent.FormParameterValue == null)
                {
                    parent.FormParameterValue = PropertyPath.GetValue(selectedChild, parentPropertyName);
                }
            };
        }

        /// <summary>Called by the inner list on every selection change: a change made by the user or by code becomes the value.</summary>
        internal void InternalSelectionChanged()
        {
            if (!filling)
            {
                value = SelectedRealItem;
            }
        }

        /// <summary>Selects the item equal to the value, else the null item, else nothing.</summary>
        private void Select(bool suppressEvents)
        {
            bool wasFilling = filling;
            filling = true;
            suppressing = suppressEvents;
            int index = value == null ? -1 : list.Items.IndexOf(value);
            if (index < 0 && list.Items.Count > 0 && IsNullItem(list.Items[0]))
            {
                index = 0;
            }
            list.SelectedIndex = index;
            suppressing = false;
            filling = wasFilling;
        }

        private static bool IsNullItem(object item)
        {
            Item entity = item as Item;
            return entity != null && entity.IsNull;
        }

        private static Item CreateNullItem(Type type)
        {
            if (!typeof(Item).IsAssignableFrom(type) || type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
            {
                return null;
            }
            Item item = (Item)Activator.CreateInstance(type);
            item.IsNull = true;
            return item;
        }

        private void UpdateRelationButton()
        {
            relationButton.Visible = showRelationButton && (!string.IsNullOrEmpty(listFormID) || !string.IsNullOrEmpty(editFormID));
        }

        /// <summary>Opens the edit form for the selected object, or the list form, modally; then reloads the list.</summary>
        private void RelationButton_Click(object sender, EventArgs e)
        {
            object selected = FormParameterValue;
            bool edit = selected != null && !string.IsNullOrEmpty(editFormID);
            ISForm form = FormUtils.GetISForm(edit ? editFormID : listFormID);
            if (form == null)
            {
                return;
            }
            if (edit)
            {
                form.Parameters[FormUtils.EditedObjectKey] = selected;
            }
            form.ShowDialog();
            form.Dispose();
            if (reload != null)
            {
                reload();
            }
        }
    }
}
