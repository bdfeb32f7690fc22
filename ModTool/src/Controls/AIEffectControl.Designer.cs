namespace ModTool.Controls 
{
	public partial class AIEffectControl 
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private global::System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this._valueLabel = new System.Windows.Forms.Label();
			this._valueEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._effectControl = new EffectChooseControl();
			this._effectLabel = new System.Windows.Forms.Label();
			this.chooseControl1 = new ModTool.Controls.ChooseControl();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// _valueLabel
			// 
			this._valueLabel.AutoSize = true;
			this._valueLabel.Location = new System.Drawing.Point(8, 15);
			this._valueLabel.Name = "_valueLabel";
			this._valueLabel.Size = new System.Drawing.Size(37, 13);
			this._valueLabel.TabIndex = 0;
			this._valueLabel.Text = "Value:";
			// 
			// _valueEditBox
			// 
			this._valueEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._valueEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._valueEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._valueEditBox.Location = new System.Drawing.Point(135, 8);
			this._valueEditBox.MaxLength = 3;
			this._valueEditBox.Name = "_valueEditBox";
			this._bindingManager.SetProperty(this._valueEditBox, "Value");
			this._valueEditBox.Size = new System.Drawing.Size(50, 20);
			this._valueEditBox.TabIndex = 1;
			this._valueEditBox.Text = "0";
			this._valueEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._valueEditBox.Value = 0;
			this._valueEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
			// 
			// _effectControl
			// 
			this._effectControl.AddButtonVisible = false;
			this._effectControl.ErrorObjectName = null;
			this._effectControl.InitObjectDelegate = null;
			this._effectControl.Location = new System.Drawing.Point(135, 34);
			this._effectControl.Name = "_effectControl";
			this._effectControl.ObjectTypeName = "Effect";
			this._bindingManager.SetProperty(this._effectControl, "this");
			this._effectControl.PropertyName = "Effect";
			this._effectControl.Size = new System.Drawing.Size(314, 26);
			this._effectControl.TabIndex = 3;
			this._effectControl.Validator = null;
			// 
			// _effectLabel
			// 
			this._effectLabel.AutoSize = true;
			this._effectLabel.Location = new System.Drawing.Point(8, 44);
			this._effectLabel.Name = "_effectLabel";
			this._effectLabel.Size = new System.Drawing.Size(38, 13);
			this._effectLabel.TabIndex = 2;
			this._effectLabel.Text = "Effect:";
			// 
			// chooseControl1
			// 
			this.chooseControl1.ChangeButtonVisible = false;
			this.chooseControl1.ErrorObjectName = null;
			this.chooseControl1.InitObjectDelegate = null;
			this.chooseControl1.Location = new System.Drawing.Point(135, 66);
			this.chooseControl1.Name = "chooseControl1";
			this.chooseControl1.NewButtonVisible = false;
			this.chooseControl1.ObjectTypeName = "ActionType";
			this._bindingManager.SetProperty(this.chooseControl1, "this");
			this.chooseControl1.PropertyName = "ActionType";
			this.chooseControl1.Size = new System.Drawing.Size(314, 26);
			this.chooseControl1.TabIndex = 4;
			this.chooseControl1.Validator = null;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 73);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Action Type";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(135, 98);
			this.checkBox1.Name = "checkBox1";
			this._bindingManager.SetProperty(this.checkBox1, "AllButNotThisActionType");
			this.checkBox1.Size = new System.Drawing.Size(217, 17);
			this.checkBox1.TabIndex = 6;
			this.checkBox1.Text = "Search in ALL Action Types Except This";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// AIEffectControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chooseControl1);
			this.Controls.Add(this._effectLabel);
			this.Controls.Add(this._effectControl);
			this.Controls.Add(this._valueLabel);
			this.Controls.Add(this._valueEditBox);
			this.Name = "AIEffectControl";
			this.Size = new System.Drawing.Size(467, 121);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		private System.Windows.Forms.Label _valueLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _valueEditBox;
		private EffectChooseControl _effectControl;
		private System.Windows.Forms.Label _effectLabel;
		private ChooseControl chooseControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
	}
}
