/*
 * A panel in which a NameControl is bound to the whole reference table and a drop-down list is
 * bound to TableType.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a reference table's name and its table type.
	/// </summary>
	public class ReferenceTableGeneralControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private ModTool.Controls.NameControl _nameControl;
		/// <summary>
		/// The DropDownList style with EnumTypeName "ReferenceTableType" limits choices to that
		/// enum's values, so no free text can be entered.
		/// </summary>
		private ModTool.Controls.BaseComboBox _tableTypeComboBox;
		private System.Windows.Forms.Label _tableTypeLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public ReferenceTableGeneralControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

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
			this._nameControl = new ModTool.Controls.NameControl();
			this._tableTypeComboBox = new ModTool.Controls.BaseComboBox();
			this._tableTypeLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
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
			// _tableTypeLabel
			// 
			this._tableTypeLabel.AutoSize = true;
			this._tableTypeLabel.Location = new System.Drawing.Point(8, 43);
			this._tableTypeLabel.Name = "_tableTypeLabel";
			this._tableTypeLabel.Size = new System.Drawing.Size(66, 13);
			this._tableTypeLabel.TabIndex = 1;
			this._tableTypeLabel.Text = "Table Type:";
			// 
			// _tableTypeComboBox
			// 
			this._tableTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._tableTypeComboBox.EnumTypeName = "ReferenceTableType";
			this._tableTypeComboBox.Location = new System.Drawing.Point(135, 36);
			this._tableTypeComboBox.Name = "_tableTypeComboBox";
			this._bindingManager.SetProperty(this._tableTypeComboBox, "TableType");
			this._tableTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this._tableTypeComboBox.TabIndex = 2;
			// 
			// ReferenceTableGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._nameControl);
			this.Controls.Add(this._tableTypeLabel);
			this.Controls.Add(this._tableTypeComboBox);
			this.Name = "ReferenceTableGeneralControl";
			this.Size = new System.Drawing.Size(448, 68);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
