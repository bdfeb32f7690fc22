/*
 * Edit panel for a CalendarEffect that shows "From:" and "To:" labels with date text above an
 * effects list. The effects list is bound through the binding manager to the whole edited object
 * and shows its "Effects" property. On each load the base load runs first, and then both date
 * labels are filled from the edited object's Date.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Storage;
using ContentModel;

namespace ModTool.Controls
{
	/// <summary>
	/// CalendarEffectControl.
	/// </summary>
	public class CalendarEffectControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIGroupBox _effectsGroupBox;
		private EffectAddControl _effectsAddControl;
		private System.Windows.Forms.Label _toDateLabel;
		private System.Windows.Forms.Label _fromDateLabel;
		private System.Windows.Forms.Label _toLabel;
		private System.Windows.Forms.Label _fromLabel;

		public CalendarEffectControl()
		{
			InitializeComponent();
		}

        protected override void LoadingData()
        {
            base.LoadingData();
            // The display name is wrapped in double quotes, so a DisplayName of Spring shows as
            // "Spring" including the quote marks.
            _fromDateLabel.Text = string.Format("\"{0}\"", GetMinDate());
            _toDateLabel.Text = string.Format("\"{0}\"", GetMaxDate());
        }

        private string GetMinDate()
        {
            // The cast throws InvalidCastException if DataObject is not a CalendarEffect, and a
            // null Date throws NullReferenceException.
            return ((CalendarEffect)DataObject).Date.DisplayName;
        }

        private string GetMaxDate()
        {
            return ((CalendarEffect)DataObject).Date.DisplayName;
        }

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._effectsGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._effectsAddControl = new EffectAddControl();
            this._toDateLabel = new System.Windows.Forms.Label();
            this._fromDateLabel = new System.Windows.Forms.Label();
            this._toLabel = new System.Windows.Forms.Label();
            this._fromLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._effectsGroupBox)).BeginInit();
            this._effectsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _effectsGroupBox
            // 
            this._effectsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._effectsGroupBox.Controls.Add(this._effectsAddControl);
            this._effectsGroupBox.Location = new System.Drawing.Point(8, 62);
            this._effectsGroupBox.Name = "_effectsGroupBox";
            this._effectsGroupBox.Size = new System.Drawing.Size(482, 215);
            this._effectsGroupBox.TabIndex = 4;
            this._effectsGroupBox.Text = "Effects";
            // 
            // _effectsAddControl
            // 
            this._effectsAddControl.AddButtonVisible = false;
            this._effectsAddControl.AddObjectDelegate = null;
            this._effectsAddControl.Caption = "Control Caption";
            this._effectsAddControl.DataSource = null;
            this._effectsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._effectsAddControl.Location = new System.Drawing.Point(3, 16);
            this._effectsAddControl.Name = "_effectsAddControl";
            this._effectsAddControl.ObjectTypeName = "Effect";
            this._bindingManager.SetProperty(this._effectsAddControl, "this");
            this._effectsAddControl.PropertyName = "Effects";
            this._effectsAddControl.PropertyNameOfOwner = null;
            this._effectsAddControl.RemoveObjectDelegate = null;
            this._effectsAddControl.RollbackObjectDelegate = null;
            this._effectsAddControl.Size = new System.Drawing.Size(476, 196);
            this._effectsAddControl.TabIndex = 0;
            // 
            // _toDateLabel
            // 
            this._toDateLabel.AutoSize = true;
            this._toDateLabel.Location = new System.Drawing.Point(92, 40);
            this._toDateLabel.Name = "_toDateLabel";
            this._toDateLabel.Size = new System.Drawing.Size(48, 13);
            this._toDateLabel.TabIndex = 3;
            this._toDateLabel.Text = "<DATE>";
            // 
            // _fromDateLabel
            // 
            this._fromDateLabel.AutoSize = true;
            this._fromDateLabel.Location = new System.Drawing.Point(92, 15);
            this._fromDateLabel.Name = "_fromDateLabel";
            this._fromDateLabel.Size = new System.Drawing.Size(48, 13);
            this._fromDateLabel.TabIndex = 1;
            this._fromDateLabel.Text = "<DATE>";
            // 
            // _toLabel
            // 
            this._toLabel.AutoSize = true;
            this._toLabel.Location = new System.Drawing.Point(8, 40);
            this._toLabel.Name = "_toLabel";
            this._toLabel.Size = new System.Drawing.Size(23, 13);
            this._toLabel.TabIndex = 2;
            this._toLabel.Text = "To:";
            // 
            // _fromLabel
            // 
            this._fromLabel.AutoSize = true;
            this._fromLabel.Location = new System.Drawing.Point(8, 15);
            this._fromLabel.Name = "_fromLabel";
            this._fromLabel.Size = new System.Drawing.Size(33, 13);
            this._fromLabel.TabIndex = 0;
            this._fromLabel.Text = "From:";
            // 
            // CalendarEffectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._toDateLabel);
            this.Controls.Add(this._fromDateLabel);
            this.Controls.Add(this._toLabel);
            this.Controls.Add(this._fromLabel);
            this.Controls.Add(this._effectsGroupBox);
            this.Name = "CalendarEffectControl";
            this.Size = new System.Drawing.Size(498, 285);
            ((System.ComponentModel.ISupportInitialize)(this._effectsGroupBox)).EndInit();
            this._effectsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
