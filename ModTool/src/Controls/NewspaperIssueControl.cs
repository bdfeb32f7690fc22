/*
 * Places a date-name box above a captioned CalendarControl. The box is registered with the
 * inherited binding manager as DateName and capped at 100 characters, and the calendar is
 * registered as IssueDate.
 */
namespace ModTool.Controls
{
	/// <summary>
	/// Edits a newspaper issue: the name of its date and the calendar date it appears on.
	/// </summary>
	public class NewspaperIssueControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.GridEX.EditControls.EditBox _dateNameEditBox;
		private System.Windows.Forms.Label _dateNameLabel;
		private ModTool.Controls.CalendarControl _issueDateControl;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public NewspaperIssueControl()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// components is never assigned in this class, so only the base disposal does work.
		/// </summary>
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
			this._dateNameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
			this._dateNameLabel = new System.Windows.Forms.Label();
			this._issueDateControl = new ModTool.Controls.CalendarControl();
			this.SuspendLayout();
			// 
			// _dateNameLabel
			// 
			this._dateNameLabel.AutoSize = true;
			this._dateNameLabel.Location = new System.Drawing.Point(8, 15);
			this._dateNameLabel.Name = "_dateNameLabel";
			this._dateNameLabel.Size = new System.Drawing.Size(60, 13);
			this._dateNameLabel.TabIndex = 0;
			this._dateNameLabel.Text = "Date Name:";
			// 
			// _dateNameEditBox
			// 
			this._dateNameEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._dateNameEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._dateNameEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._dateNameEditBox.Location = new System.Drawing.Point(135, 8);
			this._dateNameEditBox.MaxLength = 100;
			this._dateNameEditBox.Name = "_dateNameEditBox";
			this._bindingManager.SetProperty(this._dateNameEditBox, "DateName");
			this._dateNameEditBox.Size = new System.Drawing.Size(300, 20);
			this._dateNameEditBox.TabIndex = 1;
			this._dateNameEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			// 
			// _issueDateControl
			// 
			this._issueDateControl.Caption = "Issue Date";
			this._issueDateControl.Location = new System.Drawing.Point(0, 34);
			this._issueDateControl.Name = "_issueDateControl";
			this._bindingManager.SetProperty(this._issueDateControl, "IssueDate");
			this._issueDateControl.Size = new System.Drawing.Size(445, 79);
			this._issueDateControl.TabIndex = 2;
			this._issueDateControl.Validator = null;
			// 
			// NewspaperIssueControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._dateNameLabel);
			this.Controls.Add(this._dateNameEditBox);
			this.Controls.Add(this._issueDateControl);
			this.Name = "NewspaperIssueControl";
			this.Size = new System.Drawing.Size(450, 122);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
