/*
 * Edits a college through two child controls: a name field and a regent picker that offers
 * Instructor objects for the Regent property. Each name edit is written straight onto the edited
 * object's Name. The designer method builds and binds both children with a null validator, and
 * Initialize then gives the regent picker a CollegeValidator.
 */
using System;
using System.Windows.Forms;
using Storage;

namespace ModTool.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public class CollegeGeneralControl : EditControl
    {
        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label _regentLabel;
        private RegentChooseControl _regentControl;
        private NameControl _nameControl;

        public CollegeGeneralControl()
        {
            // This call is required by the Windows Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Gives containing code direct access to the regent picker.
        /// </summary>
        public RegentChooseControl RegentControl
        {
            get { return _regentControl; }
        }
        protected override void Initialize()
        {
            base.Initialize();
            // The designer leaves this validator null, so it is set here, after base.Initialize
            // has finished.
            _regentControl.Validator = new CollegeValidator();
        }

        /// <summary>
        /// Requires the bound data object to be a College; for any other type the cast throws.
        /// </summary>
        private void _nameControl_CurrentTextChanged(object sender, System.EventArgs e)
        {
            ((ContentModel.College)this.DataObject).Name = _nameControl.Text;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._regentLabel = new System.Windows.Forms.Label();
            this._regentControl = new ModTool.Controls.RegentChooseControl();
            this._nameControl = new ModTool.Controls.NameControl();
            this.SuspendLayout();
            // 
            // _regentLabel
            // 
            this._regentLabel.AutoSize = true;
            this._regentLabel.Location = new System.Drawing.Point(8, 41);
            this._regentLabel.Name = "_regentLabel";
            this._regentLabel.Size = new System.Drawing.Size(45, 13);
            this._regentLabel.TabIndex = 1;
            this._regentLabel.Text = "Regent:";
            // 
            // _regentControl
            // 
            this._regentControl.AddButtonVisible = false;
            this._regentControl.ErrorObjectName = null;
            this._regentControl.InitObjectDelegate = null;
            this._regentControl.Location = new System.Drawing.Point(135, 31);
            this._regentControl.Name = "_regentControl";
            this._regentControl.ObjectTypeName = "Instructor";
            this._bindingManager.SetProperty(this._regentControl, "this");
            this._regentControl.PropertyName = "Regent";
            this._regentControl.Size = new System.Drawing.Size(312, 26);
            this._regentControl.TabIndex = 2;
            this._regentControl.Validator = null;
            // 
            // _nameControl
            // 
            this._nameControl.Location = new System.Drawing.Point(0, 0);
            this._nameControl.Name = "_nameControl";
            this._bindingManager.SetProperty(this._nameControl, "this");
            this._nameControl.Size = new System.Drawing.Size(365, 36);
            this._nameControl.TabIndex = 0;
            this._nameControl.Validator = null;
            this._nameControl.CurrentTextChanged += new System.EventHandler(this._nameControl_CurrentTextChanged);
            // 
            // CollegeGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._regentControl);
            this.Controls.Add(this._regentLabel);
            this.Controls.Add(this._nameControl);
            this.Name = "CollegeGeneralControl";
            this.Size = new System.Drawing.Size(451, 63);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
