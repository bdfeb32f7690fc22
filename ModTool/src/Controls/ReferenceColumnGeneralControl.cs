/*
 * Edit panel for a reference column's Magnitude, entered in a three-character Int32 box that
 * defaults to 1 and is bound to "Magnitude". On load it sets the box's enabled state, runs the
 * base load, and then points the validator at the edited object. Checking is done by a
 * ReferenceColumnValidator, which this panel returns as its default validator.
 */
using System;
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
	/// ReferenceColumnGeneralControl
	/// </summary>
	[System.ComponentModel.ToolboxItem(true)]
	public class ReferenceColumnGeneralControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _magnitudeLabel;
		private NumericEditBox _magnitudeEditBox;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this._magnitudeLabel = new System.Windows.Forms.Label();
            this._magnitudeEditBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();

            this.SuspendLayout();

            // _magnitudeLabel

            this._magnitudeLabel.AutoSize = true;
            this._magnitudeLabel.Location = new System.Drawing.Point(8, 15);
            this._magnitudeLabel.Name = "_magnitudeLabel";
            this._magnitudeLabel.Size = new System.Drawing.Size(60, 13);
            this._magnitudeLabel.TabIndex = 0;
            this._magnitudeLabel.Text = "Magnitude:";

            // _magnitudeEditBox

            this._magnitudeEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._magnitudeEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._magnitudeEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._magnitudeEditBox.Location = new System.Drawing.Point(135, 8);
            this._magnitudeEditBox.MaxLength = 3;
            this._magnitudeEditBox.Name = "_magnitudeEditBox";
            this._bindingManager.SetProperty(this._magnitudeEditBox, "Magnitude");
            this._magnitudeEditBox.Size = new System.Drawing.Size(50, 20);
            this._magnitudeEditBox.TabIndex = 1;
            this._magnitudeEditBox.Text = "1";
            this._magnitudeEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this._magnitudeEditBox.Value = 1;
            this._magnitudeEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
           // 
           // ReferenceColumnGeneralControl
           // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._magnitudeEditBox);
            this.Controls.Add(this._magnitudeLabel);
            this.Name = "ReferenceColumnGeneralControl";
            this.Size = new System.Drawing.Size(217, 36);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

        public ReferenceColumnGeneralControl()
		{
			InitializeComponent();
		}

        /// <summary>
        /// The magnitude box is disabled only when the column's ReferenceTable is a Gambit (card) table.
        /// With no table it stays enabled. If DataObject is not a ReferenceColumn, the state from
        /// the previous load is kept.
        /// </summary>
        protected override void LoadingData()
        {
            if (DataObject is ReferenceColumn)
            {
                _magnitudeEditBox.Enabled = ((ReferenceColumn)DataObject).ReferenceTable == null
                                        || ((ReferenceColumn)DataObject).ReferenceTable.TableType != ReferenceTableType.Gambit;
            }
            base.LoadingData();

            // This cast runs even when the type check above failed, so a DataObject that is not a
            // PersistEntity throws InvalidCastException here. Validator must already be non-null.
            Validator.ValidationObject = (PersistEntity)DataObject;
         }

		protected override ObjectValidator GetDefaultValidator()
		{
			return new ReferenceColumnValidator();
		}
	}
}
