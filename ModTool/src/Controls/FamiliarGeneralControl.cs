/*
 * Edits a familiar's name, type, breed, gender and attributes, each bound to the edited object
 * through the binding manager. Type and breed are kept in step: picking a type clears the breed
 * and enables the breed chooser only while a type is set, and picking a breed sets the type to
 * that breed's type. Breeds created from the breed chooser get the current type through a delegate
 * set in Initialize. LoadingData applies the enable rule once after data is loaded.
 */
namespace ModTool.Controls
{
    using System;
    using System.Windows.Forms;

    using ContentModel;
    using Storage;

    /// <summary>
    /// Allows edit and add new <see href="Familiar">Familiar</see> instances.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class FamiliarGeneralControl : EditControl
    {
        private System.ComponentModel.IContainer components = null;

        private AttributesControl _attributesControl;
        private System.Windows.Forms.Label _genderLabel;
        private BaseComboBox _genderComboBox;
        private System.Windows.Forms.Label _familiarTypeLabel;
        private System.Windows.Forms.Label _breedLabel;
        private ChooseControl _breedTypeControl;
        private ChooseControl _familiarTypeControl;
        private NameControl _nameControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._attributesControl = new ModTool.Controls.AttributesControl();
            this._genderLabel = new System.Windows.Forms.Label();
            this._genderComboBox = new ModTool.Controls.BaseComboBox();
            this._familiarTypeLabel = new System.Windows.Forms.Label();
            this._breedLabel = new System.Windows.Forms.Label();
            this._breedTypeControl = new ModTool.Controls.ChooseControl();
            this._familiarTypeControl = new ModTool.Controls.ChooseControl();
            this._nameControl = new ModTool.Controls.NameControl();
            this.SuspendLayout();
            // 
            // _attributesControl
            // 
            this._attributesControl.AutoSize = true;
            this._attributesControl.Location = new System.Drawing.Point(11, 112);
            this._attributesControl.Name = "_attributesControl";
            this._bindingManager.SetProperty(this._attributesControl, "this");
            this._attributesControl.Size = new System.Drawing.Size(206, 187);
            this._attributesControl.TabIndex = 7;
            this._attributesControl.Validator = null;
            // 
            // _genderLabel
            // 
            this._genderLabel.AutoSize = true;
            this._genderLabel.Location = new System.Drawing.Point(8, 93);
            this._genderLabel.Name = "_genderLabel";
            this._genderLabel.Size = new System.Drawing.Size(45, 13);
            this._genderLabel.TabIndex = 5;
            this._genderLabel.Text = "Gender:";
            // 
            // _genderComboBox
            // 
            this._genderComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._genderComboBox.EnumTypeName = "GenderType";
            this._genderComboBox.Location = new System.Drawing.Point(135, 86);
            this._genderComboBox.Name = "_genderComboBox";
            this._bindingManager.SetProperty(this._genderComboBox, "Gender");
            this._genderComboBox.Size = new System.Drawing.Size(200, 20);
            this._genderComboBox.TabIndex = 6;
            // 
            // _familiarTypeLabel
            // 
            this._familiarTypeLabel.AutoSize = true;
            this._familiarTypeLabel.Location = new System.Drawing.Point(8, 41);
            this._familiarTypeLabel.Name = "_familiarTypeLabel";
            this._familiarTypeLabel.Size = new System.Drawing.Size(34, 13);
            this._familiarTypeLabel.TabIndex = 1;
            this._familiarTypeLabel.Text = "Type:";
            // 
            // _breedLabel
            // 
            this._breedLabel.AutoSize = true;
            this._breedLabel.Location = new System.Drawing.Point(8, 67);
            this._breedLabel.Name = "_breedLabel";
            this._breedLabel.Size = new System.Drawing.Size(38, 13);
            this._breedLabel.TabIndex = 3;
            this._breedLabel.Text = "Breed:";
            // 
            // _breedTypeControl
            // 
            this._breedTypeControl.ChangeButtonVisible = false;
            this._breedTypeControl.ErrorObjectName = "Breed";
            this._breedTypeControl.InitObjectDelegate = null;
            this._breedTypeControl.Location = new System.Drawing.Point(135, 57);
            this._breedTypeControl.Name = "_breedTypeControl";
            this._breedTypeControl.ObjectTypeName = "BreedType";
            this._bindingManager.SetProperty(this._breedTypeControl, "this");
            this._breedTypeControl.PropertyName = "BreedType";
            this._breedTypeControl.Size = new System.Drawing.Size(312, 26);
            this._breedTypeControl.TabIndex = 4;
            this._breedTypeControl.Validator = null;
            this._breedTypeControl.CurrentObjectChanged += new System.EventHandler(this._breedTypeControl_CurrentObjectChanged);
            // 
            // _familiarTypeControl
            // 
            this._familiarTypeControl.ChangeButtonVisible = false;
            this._familiarTypeControl.ErrorObjectName = null;
            this._familiarTypeControl.InitObjectDelegate = null;
            this._familiarTypeControl.Location = new System.Drawing.Point(135, 31);
            this._familiarTypeControl.Name = "_familiarTypeControl";
            this._familiarTypeControl.ObjectTypeName = "FamiliarType";
            this._bindingManager.SetProperty(this._familiarTypeControl, "this");
            this._familiarTypeControl.PropertyName = "Type";
            this._familiarTypeControl.Size = new System.Drawing.Size(312, 26);
            this._familiarTypeControl.TabIndex = 2;
            this._familiarTypeControl.Validator = null;
            this._familiarTypeControl.CurrentObjectChanged += new System.EventHandler(this._familiarTypeControl_CurrentObjectChanged);
            // 
            // _nameControl
            // 
            this._nameControl.Location = new System.Drawing.Point(0, 0);
            this._nameControl.Name = "_nameControl";
            this._bindingManager.SetProperty(this._nameControl, "this");
            this._nameControl.Size = new System.Drawing.Size(365, 36);
            this._nameControl.TabIndex = 0;
            this._nameControl.Validator = null;
            // 
            // FamiliarGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._familiarTypeControl);
            this.Controls.Add(this._breedTypeControl);
            this.Controls.Add(this._attributesControl);
            this.Controls.Add(this._genderLabel);
            this.Controls.Add(this._genderComboBox);
            this.Controls.Add(this._familiarTypeLabel);
            this.Controls.Add(this._breedLabel);
            this.Controls.Add(this._nameControl);
            this.Name = "FamiliarGeneralControl";
            this.Size = new System.Drawing.Size(450, 300);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FamiliarGeneralControl"/> class.
        /// </summary>
        public FamiliarGeneralControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initial method.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // A new breed gets the currently chosen type, attached to the transaction the breed
            // was created in. The breed is never linked to a type from outside that transaction.
            _breedTypeControl.InitObjectDelegate = delegate(Transaction transaction, PersistEntity newEntity)
                {
                    FamiliarType rt = (FamiliarType)transaction.Attach(this._familiarTypeControl.CurrentObject);
                    ((BreedType) newEntity).FamiliarType = rt;
                };
        }

        /// <summary>
        /// Call this method after load data source.
        /// </summary>
        /// <seealso cref="BaseControl.LoadData"/>
        protected override void LoadingData()
        {
            base.LoadingData();
            
            this.EnableBreedTypeControl();
        }

        private void EnableBreedTypeControl()
        {
            // The enabled state changes only when the data object is a Familiar; for any other
            // object the breed chooser keeps its state.
            if (DataObject is Familiar)
                _breedTypeControl.Enabled = _familiarTypeControl.CurrentObject != null;
        }

        private void _familiarTypeControl_CurrentObjectChanged(object sender, EventArgs e)
        {
            // A type change never leaves a breed selected. The null raises the breed handler,
            // which ignores null values.
            _breedTypeControl.CurrentObject = null;
            this.EnableBreedTypeControl();
        }

        private void _breedTypeControl_CurrentObjectChanged(object sender, EventArgs e)
        {
            if (_breedTypeControl.CurrentObject != null)
            {
                // Setting the type below raises the type handler, which clears the breed, so the
                // breed is saved first and put back afterwards. Example: with no type set, picking
                // breed B of type T sets the type to T, the type handler clears the breed and
                // enables the chooser, then B is restored.
                PersistEntity oldValue = _breedTypeControl.CurrentObject;
                this._familiarTypeControl.CurrentObject = ((BreedType)this._breedTypeControl.CurrentObject).FamiliarType;
                this._breedTypeControl.CurrentObject = oldValue;
            }
        }
    }
}
