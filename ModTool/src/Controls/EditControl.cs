/*
 * Binds an edited data object to a binding manager and a validator. On load, it creates a default
 * validator if none is set, hands it to the binding manager, and loads the object. On save, it
 * validates first and writes back only if validation passes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Storage;

namespace ModTool.Controls
{
    public partial class EditControl : BaseControl
    {
        private ObjectValidator _validator;

        public EditControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Properties

        [Browsable(false)]
        public virtual ObjectValidator Validator
        {
            get { return _validator; }
            set { _validator = value; }
        }

        #endregion

        public override void LoadData(object dataObject)
        {
            base.LoadData(dataObject);

            AcceptChanges();
        }

        protected override void LoadingData()
        {
            // A validator is created only while none is set, so later loads keep it even if the
            // data object's type changes.
            if (this.Validator == null) {
                this.Validator = this.GetDefaultValidator();
                
            }
            _bindingManager.Validator = this.Validator;
            // Asociate the object to the bindingManager
            _bindingManager.Load(this.DataObject);

            base.LoadingData();
        }

        protected virtual ObjectValidator GetDefaultValidator()
        {
            // Built from the entity type of the current DataObject, so DataObject must already be
            // set.
            return new ObjectValidator(ReflectionHelper.GetEntityType(this.DataObject));
        }

        protected override void SavingData()
        {
            // Validates the data is stored in the controls and new data objects in the Grids
            string validationResult = _bindingManager.Validate();
            // A null or empty result means valid; any message throws before base.SavingData and
            // Save, so nothing is written back.
            if (!String.IsNullOrEmpty(validationResult))
            {
                throw new NoteException(validationResult);
            }

            base.SavingData();

            _bindingManager.Save(this.DataObject);
        }

        #region Response

        /// <summary>
        /// Runs the same check as SavingData but returns the message instead of throwing.
        /// </summary>
        internal virtual string GetValidationResult()
        {
            return _bindingManager.Validate();
        }

        #endregion
    }
}
