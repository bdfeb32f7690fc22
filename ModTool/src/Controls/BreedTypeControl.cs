/*
 * Edit panel that pairs a name editor with a chooser for the FamiliarType property, whose change
 * button is hidden; both child controls bind to the edited object itself ("this") through the
 * inherited _bindingManager.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for BreedTypeControl.
	/// </summary>
	public class BreedTypeControl : EditControl
	{
		private System.ComponentModel.IContainer components;
		private NameControl _nameControl;
		private Label _familiarTypeLabel;
		private ChooseControl _familiarTypeControl;

		public BreedTypeControl()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// The chooser and the name editor are given the whole edited object, and each one reads
		/// its own property from it.
		/// </summary>
		private void InitializeComponent()
		{
			this._familiarTypeControl = new ModTool.Controls.ChooseControl();
			this._familiarTypeLabel = new System.Windows.Forms.Label();
			this._nameControl = new ModTool.Controls.NameControl();
			this.SuspendLayout();
			// 
			// _familiarTypeControl
			// 
			this._familiarTypeControl.ChangeButtonVisible = false;
			this._familiarTypeControl.ErrorObjectName = null;
			this._familiarTypeControl.InitObjectDelegate = null;
			this._familiarTypeControl.Location = new System.Drawing.Point(135, 32);
			this._familiarTypeControl.Name = "_familiarTypeControl";
			this._familiarTypeControl.ObjectTypeName = "FamiliarType";
			this._bindingManager.SetProperty(this._familiarTypeControl, "this");
			this._familiarTypeControl.PropertyName = "FamiliarType";
			this._familiarTypeControl.Size = new System.Drawing.Size(311, 26);
			this._familiarTypeControl.TabIndex = 2;
			this._familiarTypeControl.Validator = null;
			// 
			// _familiarTypeLabel
			// 
			this._familiarTypeLabel.AutoSize = true;
			this._familiarTypeLabel.Location = new System.Drawing.Point(7, 43);
			this._familiarTypeLabel.Name = "_familiarTypeLabel";
			this._familiarTypeLabel.Size = new System.Drawing.Size(72, 13);
			this._familiarTypeLabel.TabIndex = 1;
			this._familiarTypeLabel.Text = "Familiar Type:";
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
			// BreedTypeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._familiarTypeControl);
			this.Controls.Add(this._familiarTypeLabel);
			this.Controls.Add(this._nameControl);
			this.Name = "BreedTypeControl";
			this.Size = new System.Drawing.Size(451, 64);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
