using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ISFramework.Data;
using ISFramework.Model;
using ISFramework.Windows.Controls.Controllers.HelpFunctions;
using ISFramework.Windows.Controls.Interface;
using ISFramework.Windows.Controls.Utils;
using ISFramework.Windows.Forms;

namespace ISFramework.Windows.Controls.Controllers
{
    /// <summary>
    /// Edits one entity in the registered controls: Bind copies the entity's values into them, Save copies
    /// them back and stores the entity through the DAO. With no DAO nothing is stored; the saved entity is
    /// handed back to the opener under Parameters["EditedObject"].
    /// </summary>
    public class EditController<T> where T : class, new()
    {
        public delegate T EntityEventHandler(T entity);

        public delegate void EntityEventHandlerNoReturn(T entity);

        public delegate bool EntityIsValidEventHandler(T entity);

        private readonly IBaseDAO dao;
        private readonly ISForm form;
        private readonly List<IBindable> bindables = new List<IBindable>();
        private IButtonsEditUserControl buttons;
        private bool bound;
        private bool binding;

        public EditController(IBaseDAO dao, ISForm form)
        {
            this.dao = dao;
            this.form = form;
            Entity = new T();
            IsNew = true;
        }

        /// <summary>Raised on every bind once Entity is set, before the controls are filled.</summary>
        public event EventHandler OnBind;

        /// <summary>Raised on every bind after the controls are filled, also after a save.</summary>
        public event EventHandler OnBindComplete;

        /// <summary>Runs before storing; the returned object is stored, null cancels the save.</summary>
        public event EntityEventHandler OnSave;

        /// <summary>Runs after a successful save with the stored object.</summary>
        public event EntityEventHandlerNoReturn OnSaveComplete;

        /// <summary>A handler returning false refuses the filled entity.</summary>
        public event EntityIsValidEventHandler OnIsValid;

        public T Entity { get; private set; }

        /// <summary>True while Entity has neither been loaded nor saved.</summary>
        public bool IsNew { get; private set; }

        /// <summary>Save stores and re-binds; Save and close also closes the form with OK; Close closes it.</summary>
        public IButtonsEditUserControl ButtonsEditUserControl
        {
            get { return buttons; }
            set
            {
                if (buttons != null)
                {
                    buttons.SaveButton.Click -= SaveButton_Click;
                    buttons.SaveAndCloseButton.Click -= SaveAndCloseButton_Click;
                    buttons.CloseButton.Click -= CloseButton_Click;
                }
                buttons = value;
                if (buttons != null)
                {
                    buttons.SaveButton.Click += SaveButton_Click;
                    buttons.SaveAndCloseButton.Click += SaveAndCloseButton_Click;
                    buttons.CloseButton.Click += CloseButton_Click;
                }
            }
        }

        /// <summary>Registers a control; with a DAO, a change of its value enables the Save button.</summary>
        public void AddIBindable(IBindable bindable)
        {
            bindables.Add(bindable);
            EventHandler changed = Control_Changed;
            if (bindable is ISDropDownList)
            {
                ((ISDropDownList)bindable).ISDropDownListInternal.SelectedIndexChanged += changed;
            }
            else if (bindable is ISCheckBox)
            {
                ((ISCheckBox)bindable).CheckedChanged += changed;
            }
            else if (bindable is ISNumericUpDown)
            {
                ((ISNumericUpDown)bindable).ValueChanged += changed;
            }
            else if (bindable is ISDateTimePicker)
            {
                ((ISDateTimePicker)bindable).ValueChanged += changed;
            }
            else if (bindable is ISTextBox)
            {
                ((ISTextBox)bindable).TextChanged += changed;
            }
        }

        /// <summary>
        /// The first call binds the object the form was opened for (Parameters["EditedObject"] when it is a T,
        /// reloaded through the DAO when there is one), else the new Entity; later calls re-bind Entity.
        /// </summary>
        public void Bind()
        {
            if (!bound)
            {
                bound = true;
                T edited = form.Parameters[FormUtils.EditedObjectKey] as T;
                if (edited != null)
                {
                    Item item = edited as Item;
                    T loaded = dao != null && item != null && item.HasKey ? dao.LoadObjectByKey(item.KeyValue) as T : null;
                    Entity = loaded ?? edited;
                    IsNew = loaded == null && !HasKey(edited);
                }
            }
            BindControls();
        }

        /// <summary>Binds the entity; a re-bind of the entity shown keeps the input not yet saved (it is copied into the entity first).</summary>
        public void Bind(T entity)
        {
            if (bound && ReferenceEquals(entity, Entity))
            {
                KeepInput();
            }
            bound = true;
            Entity = entity;
            IsNew = !HasKey(entity);
            BindControls();
        }

        /// <summary>Binds the object with that key, loaded through the DAO.</summary>
        public void Bind(object key)
        {
            bound = true;
            T loaded = dao.LoadObjectByKey(key) as T;
            Entity = loaded ?? new T();
            IsNew = loaded == null;
            BindControls();
        }

        /// <summary>
        /// Copies the registered controls with IsSave into Entity and returns it; null when a required control
        /// is empty, a value does not fit its property, or an OnIsValid handler refuses the entity.
        /// </summary>
        public T FillEntity()
        {
            List<IBindable> savable = bindables.Where(b => b.IsSave && !string.IsNullOrEmpty(b.FormParameterName) && !(b is ISDataGridView)).ToList();
            foreach (IBindable bindable in savable)
            {
                if (bindable.IsRequired && IsEmpty(bindable.FormParameterValue))
                {
                    FormUtils.ShowMessage("Povinná hodnota není vyplněna (" + bindable.FormParameterName + ").", "Chyba", MessageBoxButtons.OK);
                    return null;
                }
            }
            foreach (IBindable bindable in savable)
            {
                try
                {
                    PropertyPath.SetValue(Entity, bindable.FormParameterName, bindable.FormParameterValue);
                }
                catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException)
                {
                    FormUtils.ShowMessage("Neplatná hodnota (" + bindable.FormParameterName + ").", "Chyba", MessageBoxButtons.OK);
                    return null;
                }
            }
            if (OnIsValid != null && OnIsValid.GetInvocationList().Cast<EntityIsValidEventHandler>().Any(handler => !handler(Entity)))
            {
                FormUtils.ShowMessage("Záznam není platný a nelze ho uložit.", "Chyba", MessageBoxButtons.OK);
                return null;
            }
            return Entity;
        }

        /// <summary>FillEntity, OnSave, store through the DAO when there is one, OnSaveComplete, re-bind. False when it did not save.</summary>
        public bool Save()
        {
            T entity = FillEntity();
            if (entity == null)
            {
                return false;
            }
            if (OnSave != null)
            {
                entity = OnSave(entity);
                if (entity == null)
                {
                    return false;
                }
            }
            if (dao != null)
            {
                entity = (T)dao.SaveObject(entity);
                IsNew = false;
            }
            Entity = entity;
            form.Parameters[FormUtils.EditedObjectKey] = entity;
            if (OnSaveComplete != null)
            {
                OnSaveComplete(entity);
            }
            BindControls();
            return true;
        }

        /// <summary>Entity becomes a new T and the controls show its empty values.</summary>
        public void Clear()
        {
            Entity = new T();
            IsNew = true;
            binding = true;
            FillControls();
            binding = false;
        }

        private void BindControls()
        {
            binding = true;
            if (OnBind != null)
            {
                OnBind(this, EventArgs.Empty);
            }
            FillControls();
            binding = false;
            if (OnBindComplete != null)
            {
                OnBindComplete(this, EventArgs.Empty);
            }
        }

        private void FillControls()
        {
            foreach (IBindable bindable in bindables)
            {
                if (bindable.IsLoad && !string.IsNullOrEmpty(bindable.FormParameterName))
                {
                    bindable.FormParameterValue = PropertyPath.GetValue(Entity, bindable.FormParameterName);
                }
            }
        }

        /// <summary>Copies the savable controls into Entity without checks; a value that does not fit its property is skipped.</summary>
        private void KeepInput()
        {
            foreach (IBindable bindable in bindables.Where(b => b.IsSave && !string.IsNullOrEmpty(b.FormParameterName) && !(b is ISDataGridView)))
            {
                try
                {
                    PropertyPath.SetValue(Entity, bindable.FormParameterName, bindable.FormParameterValue);
                }
                catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException)
                {
                }
            }
        }

        private static bool HasKey(T entity)
        {
            Item item = entity as Item;
            return item != null && item.HasKey;
        }

        private static bool IsEmpty(object value)
        {
            return value == null || (value is string && ((string)value).Trim().Length == 0);
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            // A controller without a DAO stores nothing, so its Save button stays as the form set it.
            if (!binding && dao != null && buttons != null)
            {
                buttons.SaveButton.Enabled = true;
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void SaveAndCloseButton_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                form.DialogResult = DialogResult.OK;
                if (!form.Modal)
                {
                    form.Close();
                }
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            form.Close();
        }
    }
}
