namespace ModTool.Controls
{
    partial class TargetEffectControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this._conditionGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._conditionTargetControl = new ModTool.Controls.TreeChooseControl();
            this._conditionTargetLabel = new System.Windows.Forms.Label();
            this._conditionSubjectControl = new ModTool.Controls.TreeChooseControl();
            this._conditionSubjectLabel = new System.Windows.Forms.Label();
            this._targetGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._targetControl = new ModTool.Controls.TreeChooseControl();
            this._targetLabel = new System.Windows.Forms.Label();
            this._objectGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._objectControl = new ModTool.Controls.TreeChooseControl();
            this._objectLabel = new System.Windows.Forms.Label();
            this._subjectGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._subjectControl = new ModTool.Controls.TreeChooseControl();
            this._subjectLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._conditionGroupBox)).BeginInit();
            this._conditionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._targetGroupBox)).BeginInit();
            this._targetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._objectGroupBox)).BeginInit();
            this._objectGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._subjectGroupBox)).BeginInit();
            this._subjectGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _conditionGroupBox
            // 
            this._conditionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._conditionGroupBox.Controls.Add(this._conditionTargetControl);
            this._conditionGroupBox.Controls.Add(this._conditionTargetLabel);
            this._conditionGroupBox.Controls.Add(this._conditionSubjectControl);
            this._conditionGroupBox.Controls.Add(this._conditionSubjectLabel);
            this._conditionGroupBox.Enabled = false;
            this._conditionGroupBox.Location = new System.Drawing.Point(3, 197);
            this._conditionGroupBox.Name = "_conditionGroupBox";
            this._conditionGroupBox.Size = new System.Drawing.Size(443, 93);
            this._conditionGroupBox.TabIndex = 14;
            this._conditionGroupBox.Text = "Condition";
            // 
            // _conditionTargetControl
            // 
            this._conditionTargetControl.AddButtonVisible = false;
            this._conditionTargetControl.ErrorObjectName = null;
            this._conditionTargetControl.InitObjectDelegate = null;
            this._conditionTargetControl.Location = new System.Drawing.Point(124, 54);
            this._conditionTargetControl.Name = "_conditionTargetControl";
            this._conditionTargetControl.NewButtonVisible = false;
            this._conditionTargetControl.ObjectTypeName = "SelectionItem";
            this._bindingManager.SetProperty(this._conditionTargetControl, "Condition");
            this._conditionTargetControl.PropertyName = "Target";
            this._conditionTargetControl.Size = new System.Drawing.Size(283, 29);
            this._conditionTargetControl.TabIndex = 7;
            this._conditionTargetControl.TreeNames = null;
            this._conditionTargetControl.Validator = null;
            // 
            // _conditionTargetLabel
            // 
            this._conditionTargetLabel.AutoSize = true;
            this._conditionTargetLabel.Location = new System.Drawing.Point(11, 59);
            this._conditionTargetLabel.Name = "_conditionTargetLabel";
            this._conditionTargetLabel.Size = new System.Drawing.Size(41, 13);
            this._conditionTargetLabel.TabIndex = 6;
            this._conditionTargetLabel.Text = "Target:";
            // 
            // _conditionSubjectControl
            // 
            this._conditionSubjectControl.AddButtonVisible = false;
            this._conditionSubjectControl.ErrorObjectName = null;
            this._conditionSubjectControl.InitObjectDelegate = null;
            this._conditionSubjectControl.Location = new System.Drawing.Point(124, 19);
            this._conditionSubjectControl.Name = "_conditionSubjectControl";
            this._conditionSubjectControl.NewButtonVisible = false;
            this._conditionSubjectControl.ObjectTypeName = "SelectionItem";
            this._bindingManager.SetProperty(this._conditionSubjectControl, "Condition");
            this._conditionSubjectControl.PropertyName = "Subject";
            this._conditionSubjectControl.Size = new System.Drawing.Size(283, 29);
            this._conditionSubjectControl.TabIndex = 5;
            this._conditionSubjectControl.TreeNames = null;
            this._conditionSubjectControl.Validator = null;
            // 
            // _conditionSubjectLabel
            // 
            this._conditionSubjectLabel.AutoSize = true;
            this._conditionSubjectLabel.Location = new System.Drawing.Point(11, 26);
            this._conditionSubjectLabel.Name = "_conditionSubjectLabel";
            this._conditionSubjectLabel.Size = new System.Drawing.Size(46, 13);
            this._conditionSubjectLabel.TabIndex = 4;
            this._conditionSubjectLabel.Text = "Subject:";
            // 
            // _targetGroupBox
            // 
            this._targetGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._targetGroupBox.Controls.Add(this._targetControl);
            this._targetGroupBox.Controls.Add(this._targetLabel);
            this._targetGroupBox.Location = new System.Drawing.Point(3, 129);
            this._targetGroupBox.Name = "_targetGroupBox";
            this._targetGroupBox.Size = new System.Drawing.Size(443, 61);
            this._targetGroupBox.TabIndex = 13;
            this._targetGroupBox.Text = "Target";
            // 
            // _targetControl
            // 
            this._targetControl.AddButtonVisible = false;
            this._targetControl.ErrorObjectName = null;
            this._targetControl.InitObjectDelegate = null;
            this._targetControl.Location = new System.Drawing.Point(124, 19);
            this._targetControl.Name = "_targetControl";
            this._targetControl.NewButtonVisible = false;
            this._targetControl.ObjectTypeName = "SelectionItem";
            this._bindingManager.SetProperty(this._targetControl, "this");
            this._targetControl.PropertyName = "Target";
            this._targetControl.Size = new System.Drawing.Size(283, 29);
            this._targetControl.TabIndex = 3;
            this._targetControl.TreeNames = null;
            this._targetControl.Validator = null;
            // 
            // _targetLabel
            // 
            this._targetLabel.AutoSize = true;
            this._targetLabel.Location = new System.Drawing.Point(11, 29);
            this._targetLabel.Name = "_targetLabel";
            this._targetLabel.Size = new System.Drawing.Size(41, 13);
            this._targetLabel.TabIndex = 2;
            this._targetLabel.Text = "Target:";
            // 
            // _objectGroupBox
            // 
            this._objectGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._objectGroupBox.Controls.Add(this._objectControl);
            this._objectGroupBox.Controls.Add(this._objectLabel);
            this._objectGroupBox.Location = new System.Drawing.Point(3, 66);
            this._objectGroupBox.Name = "_objectGroupBox";
            this._objectGroupBox.Size = new System.Drawing.Size(443, 57);
            this._objectGroupBox.TabIndex = 12;
            this._objectGroupBox.Text = "Object";
            // 
            // _objectControl
            // 
            this._objectControl.AddButtonVisible = false;
            this._objectControl.ErrorObjectName = null;
            this._objectControl.InitObjectDelegate = null;
            this._objectControl.Location = new System.Drawing.Point(124, 19);
            this._objectControl.Name = "_objectControl";
            this._objectControl.NewButtonVisible = false;
            this._objectControl.ObjectTypeName = "SelectionItem";
            this._bindingManager.SetProperty(this._objectControl, "this");
            this._objectControl.PropertyName = "Object";
            this._objectControl.Size = new System.Drawing.Size(283, 29);
            this._objectControl.TabIndex = 3;
            this._objectControl.TreeNames = null;
            this._objectControl.Validator = null;
            // 
            // _objectLabel
            // 
            this._objectLabel.AutoSize = true;
            this._objectLabel.Location = new System.Drawing.Point(11, 25);
            this._objectLabel.Name = "_objectLabel";
            this._objectLabel.Size = new System.Drawing.Size(41, 13);
            this._objectLabel.TabIndex = 2;
            this._objectLabel.Text = "Object:";
            // 
            // _subjectGroupBox
            // 
            this._subjectGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._subjectGroupBox.Controls.Add(this._subjectControl);
            this._subjectGroupBox.Controls.Add(this._subjectLabel);
            this._subjectGroupBox.Location = new System.Drawing.Point(3, 3);
            this._subjectGroupBox.Name = "_subjectGroupBox";
            this._subjectGroupBox.Size = new System.Drawing.Size(443, 57);
            this._subjectGroupBox.TabIndex = 11;
            this._subjectGroupBox.Text = "Subject";
            // 
            // _subjectControl
            // 
            this._subjectControl.AddButtonVisible = false;
            this._subjectControl.ErrorObjectName = null;
            this._subjectControl.InitObjectDelegate = null;
            this._subjectControl.Location = new System.Drawing.Point(124, 19);
            this._subjectControl.Name = "_subjectControl";
            this._subjectControl.NewButtonVisible = false;
            this._subjectControl.ObjectTypeName = "SelectionItem";
            this._bindingManager.SetProperty(this._subjectControl, "this");
            this._subjectControl.PropertyName = "Subject";
            this._subjectControl.Size = new System.Drawing.Size(283, 29);
            this._subjectControl.TabIndex = 3;
            this._subjectControl.TreeNames = null;
            this._subjectControl.Validator = null;
            this._subjectControl.CurrentObjectChanged += new System.EventHandler(this._subjectControl_CurrentObjectChanged);
            // 
            // _subjectLabel
            // 
            this._subjectLabel.AutoSize = true;
            this._subjectLabel.Location = new System.Drawing.Point(11, 26);
            this._subjectLabel.Name = "_subjectLabel";
            this._subjectLabel.Size = new System.Drawing.Size(46, 13);
            this._subjectLabel.TabIndex = 2;
            this._subjectLabel.Text = "Subject:";
            // 
            // TargetEffectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._conditionGroupBox);
            this.Controls.Add(this._targetGroupBox);
            this.Controls.Add(this._objectGroupBox);
            this.Controls.Add(this._subjectGroupBox);
            this.Name = "TargetEffectControl";
            this.Size = new System.Drawing.Size(450, 295);
            ((System.ComponentModel.ISupportInitialize)(this._conditionGroupBox)).EndInit();
            this._conditionGroupBox.ResumeLayout(false);
            this._conditionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._targetGroupBox)).EndInit();
            this._targetGroupBox.ResumeLayout(false);
            this._targetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._objectGroupBox)).EndInit();
            this._objectGroupBox.ResumeLayout(false);
            this._objectGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._subjectGroupBox)).EndInit();
            this._subjectGroupBox.ResumeLayout(false);
            this._subjectGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        Janus.Windows.EditControls.UIGroupBox _conditionGroupBox;
        ModTool.Controls.TreeChooseControl _conditionTargetControl;
        System.Windows.Forms.Label _conditionTargetLabel;
        ModTool.Controls.TreeChooseControl _conditionSubjectControl;
        System.Windows.Forms.Label _conditionSubjectLabel;
        Janus.Windows.EditControls.UIGroupBox _targetGroupBox;
        ModTool.Controls.TreeChooseControl _targetControl;
        System.Windows.Forms.Label _targetLabel;
        Janus.Windows.EditControls.UIGroupBox _objectGroupBox;
        ModTool.Controls.TreeChooseControl _objectControl;
        System.Windows.Forms.Label _objectLabel;
        Janus.Windows.EditControls.UIGroupBox _subjectGroupBox;
        ModTool.Controls.TreeChooseControl _subjectControl;
        System.Windows.Forms.Label _subjectLabel;
    }
}
