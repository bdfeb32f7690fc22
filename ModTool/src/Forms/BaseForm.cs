/*
 * A base form that loads data only after it has loaded outside design mode. LoadData stores the
 * data object and, once Initialize has run in OnLoad, calls ResetData for null or LoadingData
 * otherwise. A LoadData call made before the form loads is replayed from OnLoad, because the
 * _loading flag stays set until then. SaveData reaches SavingData only when there is a data object
 * and no load is pending. Change tracking combines the form's own flag with the BaseControl
 * children, and disposal unsubscribes and asks the children to save their settings once.
 */
namespace ModTool.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Janus.Windows.GridEX.EditControls;

    using ModTool.Controls;

    using Storage;

    /// <summary>
    /// Keeps this class off the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseForm : Form
    {
        private bool _initialized;
        /// <summary>
        /// Set by LoadData and cleared only after an initialized form has run the load; still true
        /// in OnLoad means a pending LoadData to replay, and while true SaveData does nothing.
        /// </summary>
        private bool _loading;
        private object _dataObject;

        private Transaction _transaction;
        private bool _changed;
        /// <summary>
        /// Pairs Subscribe with Unsubscribe so each runs at most once, in OnLoad and Dispose.
        /// </summary>
        private bool _subscribed;
        private bool _autoLoadSettings;
        private bool _autoSaveSettings;
        private bool _settingsSaved;
        #region Constrcutors and Destructors

        public BaseForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        [DefaultValue(false)]
        public virtual bool AutoLoadSettings
        {
            get
            {
                return _autoLoadSettings;
            }
            set
            {
                _autoLoadSettings = value;
            }
        }

        [DefaultValue(false)]
        public virtual bool AutoSaveSettings
        {
            get
            {
                return _autoSaveSettings;
            }
            set
            {
                _autoSaveSettings = value;
            }
        }

        [Browsable(false)]
        public virtual string SettingsKey
        {
            get
            {
                // Uses the runtime type, so each subclass gets its own key; an EverydayEffectForm
                // yields "Controls/EverydayEffectForm".
                return "Controls/" + GetType().Name;
            }
        }

        [Browsable(false)]
        public bool IsInitialized
        {
            get
            {
                return _initialized;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsChanged
        {
            get
            {
                // The form reports a change if its own flag is set or if any BaseControl returned
                // by GetChildren reports one.
                if (_changed) {
                    return true;
                }

                foreach (BaseControl child in BaseControl.GetChildren(this)) {
                    if (child.IsChanged) {
                        return true;
                    }
                }

                return false;
            }
            // Only the form's own flag is written here; children keep their state until
            // AcceptChanges reaches them.
            protected set
            {
                _changed = value;
            }
        }

        [Browsable(false)]
        public virtual object DataObject
        {
            get
            {
                return _dataObject;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Transaction Transaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                _transaction = value;
            }
        }

        #endregion

        #region Public Methods

        public virtual void LoadData(object dataObject)
        {
            // The object is stored first so OnLoad can replay it; before initialization _loading
            // stays true and nothing else runs.
            _dataObject = dataObject;
            _loading = true;

            if (IsInitialized) {
                if (DataObject == null) {
                    ResetData();
                }
                else {
                    LoadingData();
                }

                _loading = false;
            }
        }

        public virtual void SaveData()
        {
            if (DataObject != null && _loading == false) {
                SavingData();
            }
        }

        public virtual void AcceptChanges()
        {
            // Children accept first, then the own flag is cleared, so IsChanged is false
            // afterwards unless a child still reports a change.
            foreach (BaseControl child in BaseControl.GetChildren(this)) {
                child.AcceptChanges();
            }

            IsChanged = false;
        }
        #endregion

        #region Protected Methods

        protected virtual void Initialize()
        {
        }

        protected virtual void ResetData()
        {
        }

        protected virtual void LoadingData()
        {
        }

        protected virtual void SavingData()
        {
        }

        protected virtual void Subscribe()
        {
        }

        protected virtual void Unsubscribe()
        {
        }
        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In design mode, initialization, loading, subscription and focusing are all skipped.
            if (BaseControl.IsDesignMode == false) {
                Initialize();

                // Set before the replay so the second LoadData call takes the initialized branch
                // and clears _loading.
                _initialized = true;

                if (_loading) {
                    LoadData(DataObject);
                }

                if (_subscribed == false) {
                    Subscribe();
                    _subscribed = true;
                }

                // Only the first collected EditBox gets focus; the loop breaks after one.
                Control[] controls = GetFocusedControls();
                foreach (EditBox c in controls) {
                    c.Focus();
                    c.Select();
                    break;
                }
            }
        }


        internal void SaveSettingsOnce()
        {
            foreach (BaseControl child in BaseControl.GetChildren(this)) {
                child.SaveSettingsOnce();
            }
        }

        private Control[] GetFocusedControls()
        {
            List<Control> list = new List<Control>();
            FillFocusedList(list, this);
            return list.ToArray();
        }

        private void FillFocusedList(List<Control> list, Control parent)
        {
            // The children are copied and ordered by ControlComparer, so "first" means first in
            // that comparer's order.
            ArrayList items = new ArrayList(parent.Controls);
            items.Sort(new BindingManager.ControlComparer());

            foreach (Control child in items) {
                EditBox editBox = child as EditBox;
                if (editBox != null && editBox.Enabled) {
                    list.Add(editBox);

                    // Only take the first EditBox on this level.
                    return;
                }
            }

            // Recursion happens only when this level has no enabled EditBox, so each branch adds
            // at most one box and the list may hold several.
            foreach (Control child in items) {
                FillFocusedList(list, child);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (_subscribed) {
                    Unsubscribe();
                    _subscribed = false;
                }

                // Child settings are saved on disposal whether or not the form ever loaded.
                SaveSettingsOnce();
            }

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer defaults: a centered form that does not appear in the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "BaseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
    }
}
