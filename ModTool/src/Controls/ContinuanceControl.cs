/*
 * Edits a continuance on two tabs. The General page holds the adventure chooser, the
 * UseContextDate box, three day counts relative to the context date, and the fixed begin and end
 * dates with their variance. The Prerequisites page lists the prerequisite items.
 * InitializeComponent ties each field to a property through the inherited binding manager. The
 * check box handler enables one date group and disables the other, and LoadingData runs it once
 * more after the base load.
 */
using System;

namespace ModTool.Controls
{
	/// <summary>
	/// Edits a continuance: the adventure it leads to and when it happens, either relative to the
	/// context date (offset, duration, variance) or between fixed dates; plus its prerequisites.
	/// </summary>
	public class ContinuanceControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
		private ModTool.Controls.PrerequisiteAddControl _prerequisitesAddControl;
		private ModTool.Controls.ChooseControl _adventureControl;
		private System.Windows.Forms.Label _adventureLabel;
		private Janus.Windows.EditControls.UICheckBox _useContextDateCheckBox;
		/// <summary>
		/// Whole days as Int32, at most four characters, bound to ContextDateOffset and enabled
		/// only while UseContextDate is checked.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox _contextDateOffsetEditBox;
		private System.Windows.Forms.Label _contextDateOffsetLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _contextDateDurationEditBox;
		private System.Windows.Forms.Label _contextDateDurationLabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _contextDateVarianceEditBox;
		private System.Windows.Forms.Label _contextDateVarianceLabel;
		/// <summary>
		/// Fixed begin date, bound to BeginDate and enabled only while UseContextDate is unchecked.
		/// </summary>
		private ModTool.Controls.CalendarControl _beginDateControl;
		private ModTool.Controls.CalendarControl _endDateControl;
		private Janus.Windows.GridEX.EditControls.NumericEditBox _dateVarianceEditBox;
		private System.Windows.Forms.Label _dateVarianceLabel;

		#endregion

		/// <summary>
		/// Builds the layout; every field binds through the inherited binding manager.
		/// </summary>
		public ContinuanceControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Applies the loaded UseContextDate value to the fields, which the check box event alone
		/// misses when the value loads unchanged.
		/// </summary>
		protected override void LoadingData()
		{
			base.LoadingData();
			// Runs after the base load so it reads the check box as loaded, not the state of the
			// previous object.
			_useContextDateCheckBox_CheckedChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Enables the context-date fields or the fixed-date fields, whichever the box selects.
		/// </summary>
		private void _useContextDateCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// One flag drives both groups as opposites, so exactly one group is editable. Checked
			// enables offset, duration and variance; unchecked enables begin, end and date
			// variance.
			bool useContext = _useContextDateCheckBox.Checked;
			_contextDateOffsetEditBox.Enabled = useContext;
			_contextDateDurationEditBox.Enabled = useContext;
			_contextDateVarianceEditBox.Enabled = useContext;
			_beginDateControl.Enabled = !useContext;
			_endDateControl.Enabled = !useContext;
			_dateVarianceEditBox.Enabled = !useContext;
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

		/// <summary>
		/// The adventure chooser binds "this" and names Adventure as its PropertyName, while the
		/// other fields bind their property directly. The prerequisites list binds Prerequisite and
		/// edits its Items.
		/// </summary>
		private void InitializeComponent()
		{
			this._uiTab = new Janus.Windows.UI.Tab.UITab();
			this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._adventureControl = new ModTool.Controls.ChooseControl();
			this._adventureLabel = new System.Windows.Forms.Label();
			this._useContextDateCheckBox = new Janus.Windows.EditControls.UICheckBox();
			this._contextDateOffsetEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._contextDateOffsetLabel = new System.Windows.Forms.Label();
			this._contextDateDurationEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._contextDateDurationLabel = new System.Windows.Forms.Label();
			this._contextDateVarianceEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._contextDateVarianceLabel = new System.Windows.Forms.Label();
			this._beginDateControl = new ModTool.Controls.CalendarControl();
			this._endDateControl = new ModTool.Controls.CalendarControl();
			this._dateVarianceEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this._dateVarianceLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._prerequisitesTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._prerequisitesTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(453, 440);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
				this._generalTabPage,
				this._prerequisitesTabPage});
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._adventureLabel);
			this._generalTabPage.Controls.Add(this._adventureControl);
			this._generalTabPage.Controls.Add(this._useContextDateCheckBox);
			this._generalTabPage.Controls.Add(this._contextDateOffsetLabel);
			this._generalTabPage.Controls.Add(this._contextDateOffsetEditBox);
			this._generalTabPage.Controls.Add(this._contextDateDurationLabel);
			this._generalTabPage.Controls.Add(this._contextDateDurationEditBox);
			this._generalTabPage.Controls.Add(this._contextDateVarianceLabel);
			this._generalTabPage.Controls.Add(this._contextDateVarianceEditBox);
			this._generalTabPage.Controls.Add(this._beginDateControl);
			this._generalTabPage.Controls.Add(this._endDateControl);
			this._generalTabPage.Controls.Add(this._dateVarianceLabel);
			this._generalTabPage.Controls.Add(this._dateVarianceEditBox);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(451, 418);
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _adventureLabel
			// 
			this._adventureLabel.AutoSize = true;
			this._adventureLabel.Location = new System.Drawing.Point(8, 18);
			this._adventureLabel.Name = "_adventureLabel";
			this._adventureLabel.Size = new System.Drawing.Size(60, 13);
			this._adventureLabel.TabIndex = 0;
			this._adventureLabel.Text = "Adventure:";
			// 
			// _adventureControl
			// 
			this._adventureControl.ChangeButtonVisible = false;
			this._adventureControl.ErrorObjectName = null;
			this._adventureControl.InitObjectDelegate = null;
			this._adventureControl.Location = new System.Drawing.Point(135, 8);
			this._adventureControl.Name = "_adventureControl";
			this._bindingManager.SetProperty(this._adventureControl, "this");
			this._adventureControl.ObjectTypeName = "Adventure";
			this._adventureControl.PropertyName = "Adventure";
			this._adventureControl.Size = new System.Drawing.Size(311, 26);
			this._adventureControl.TabIndex = 1;
			this._adventureControl.Validator = null;
			// 
			// _useContextDateCheckBox
			// 
			this._useContextDateCheckBox.Location = new System.Drawing.Point(11, 34);
			this._useContextDateCheckBox.Name = "_useContextDateCheckBox";
			this._bindingManager.SetProperty(this._useContextDateCheckBox, "UseContextDate");
			this._useContextDateCheckBox.Size = new System.Drawing.Size(200, 20);
			this._useContextDateCheckBox.TabIndex = 2;
			this._useContextDateCheckBox.Text = "Use Context Date";
			this._useContextDateCheckBox.CheckedChanged += new System.EventHandler(this._useContextDateCheckBox_CheckedChanged);
			// 
			// _contextDateOffsetLabel
			// 
			this._contextDateOffsetLabel.AutoSize = true;
			this._contextDateOffsetLabel.Location = new System.Drawing.Point(8, 67);
			this._contextDateOffsetLabel.Name = "_contextDateOffsetLabel";
			this._contextDateOffsetLabel.Size = new System.Drawing.Size(84, 13);
			this._contextDateOffsetLabel.TabIndex = 3;
			this._contextDateOffsetLabel.Text = "Offset (days):";
			// 
			// _contextDateOffsetEditBox
			// 
			this._contextDateOffsetEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._contextDateOffsetEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._contextDateOffsetEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._contextDateOffsetEditBox.Location = new System.Drawing.Point(135, 60);
			this._contextDateOffsetEditBox.MaxLength = 4;
			this._contextDateOffsetEditBox.Name = "_contextDateOffsetEditBox";
			this._bindingManager.SetProperty(this._contextDateOffsetEditBox, "ContextDateOffset");
			this._contextDateOffsetEditBox.Size = new System.Drawing.Size(50, 20);
			this._contextDateOffsetEditBox.TabIndex = 4;
			this._contextDateOffsetEditBox.Text = "0";
			this._contextDateOffsetEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._contextDateOffsetEditBox.Value = 0;
			this._contextDateOffsetEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _contextDateDurationLabel
			// 
			this._contextDateDurationLabel.AutoSize = true;
			this._contextDateDurationLabel.Location = new System.Drawing.Point(8, 93);
			this._contextDateDurationLabel.Name = "_contextDateDurationLabel";
			this._contextDateDurationLabel.Size = new System.Drawing.Size(96, 13);
			this._contextDateDurationLabel.TabIndex = 5;
			this._contextDateDurationLabel.Text = "Duration (days):";
			// 
			// _contextDateDurationEditBox
			// 
			this._contextDateDurationEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._contextDateDurationEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._contextDateDurationEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._contextDateDurationEditBox.Location = new System.Drawing.Point(135, 86);
			this._contextDateDurationEditBox.MaxLength = 4;
			this._contextDateDurationEditBox.Name = "_contextDateDurationEditBox";
			this._bindingManager.SetProperty(this._contextDateDurationEditBox, "ContextDateDuration");
			this._contextDateDurationEditBox.Size = new System.Drawing.Size(50, 20);
			this._contextDateDurationEditBox.TabIndex = 6;
			this._contextDateDurationEditBox.Text = "0";
			this._contextDateDurationEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._contextDateDurationEditBox.Value = 0;
			this._contextDateDurationEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _contextDateVarianceLabel
			// 
			this._contextDateVarianceLabel.AutoSize = true;
			this._contextDateVarianceLabel.Location = new System.Drawing.Point(8, 119);
			this._contextDateVarianceLabel.Name = "_contextDateVarianceLabel";
			this._contextDateVarianceLabel.Size = new System.Drawing.Size(96, 13);
			this._contextDateVarianceLabel.TabIndex = 7;
			this._contextDateVarianceLabel.Text = "Variance (days):";
			// 
			// _contextDateVarianceEditBox
			// 
			this._contextDateVarianceEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._contextDateVarianceEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._contextDateVarianceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._contextDateVarianceEditBox.Location = new System.Drawing.Point(135, 112);
			this._contextDateVarianceEditBox.MaxLength = 4;
			this._contextDateVarianceEditBox.Name = "_contextDateVarianceEditBox";
			this._bindingManager.SetProperty(this._contextDateVarianceEditBox, "ContextDateVariance");
			this._contextDateVarianceEditBox.Size = new System.Drawing.Size(50, 20);
			this._contextDateVarianceEditBox.TabIndex = 8;
			this._contextDateVarianceEditBox.Text = "0";
			this._contextDateVarianceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._contextDateVarianceEditBox.Value = 0;
			this._contextDateVarianceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _beginDateControl
			// 
			this._beginDateControl.Caption = "Begin Date";
			this._beginDateControl.Location = new System.Drawing.Point(0, 138);
			this._beginDateControl.Name = "_beginDateControl";
			this._bindingManager.SetProperty(this._beginDateControl, "BeginDate");
			this._beginDateControl.Size = new System.Drawing.Size(445, 79);
			this._beginDateControl.TabIndex = 9;
			this._beginDateControl.Validator = null;
			// 
			// _endDateControl
			// 
			this._endDateControl.Caption = "End Date";
			this._endDateControl.Location = new System.Drawing.Point(0, 220);
			this._endDateControl.Name = "_endDateControl";
			this._bindingManager.SetProperty(this._endDateControl, "EndDate");
			this._endDateControl.Size = new System.Drawing.Size(445, 79);
			this._endDateControl.TabIndex = 10;
			this._endDateControl.Validator = null;
			// 
			// _dateVarianceLabel
			// 
			this._dateVarianceLabel.AutoSize = true;
			this._dateVarianceLabel.Location = new System.Drawing.Point(8, 309);
			this._dateVarianceLabel.Name = "_dateVarianceLabel";
			this._dateVarianceLabel.Size = new System.Drawing.Size(84, 13);
			this._dateVarianceLabel.TabIndex = 11;
			this._dateVarianceLabel.Text = "Date Variance:";
			// 
			// _dateVarianceEditBox
			// 
			this._dateVarianceEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._dateVarianceEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._dateVarianceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this._dateVarianceEditBox.Location = new System.Drawing.Point(135, 302);
			this._dateVarianceEditBox.MaxLength = 4;
			this._dateVarianceEditBox.Name = "_dateVarianceEditBox";
			this._bindingManager.SetProperty(this._dateVarianceEditBox, "DateVariance");
			this._dateVarianceEditBox.Size = new System.Drawing.Size(50, 20);
			this._dateVarianceEditBox.TabIndex = 12;
			this._dateVarianceEditBox.Text = "0";
			this._dateVarianceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this._dateVarianceEditBox.Value = 0;
			this._dateVarianceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
			this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Size = new System.Drawing.Size(451, 418);
			this._prerequisitesTabPage.TabIndex = 1;
			this._prerequisitesTabPage.Text = "Prerequisites";
			// 
			// _prerequisitesAddControl
			// 
			this._prerequisitesAddControl.AddObjectDelegate = null;
			this._prerequisitesAddControl.Caption = "Control Caption";
			this._prerequisitesAddControl.DataSource = null;
			this._prerequisitesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._prerequisitesAddControl.Location = new System.Drawing.Point(0, 0);
			this._prerequisitesAddControl.Name = "_prerequisitesAddControl";
			this._bindingManager.SetProperty(this._prerequisitesAddControl, "Prerequisite");
			this._prerequisitesAddControl.ObjectTypeName = "PrerequisiteItem";
			this._prerequisitesAddControl.PropertyName = "Items";
			this._prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
			this._prerequisitesAddControl.RemoveObjectDelegate = null;
			this._prerequisitesAddControl.RollbackObjectDelegate = null;
			this._prerequisitesAddControl.Size = new System.Drawing.Size(451, 418);
			this._prerequisitesAddControl.TabIndex = 0;
			this._prerequisitesAddControl.Validator = null;
			// 
			// ContinuanceControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "ContinuanceControl";
			this.Size = new System.Drawing.Size(453, 440);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._prerequisitesTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
