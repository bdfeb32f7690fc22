/*
 * Edits a Catalog's name through a bound NameControl and its merchant flag through a checkbox.
 * Loading sets the checkbox from the catalog's type, and every check change writes Merchant or
 * Catalog back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ContentModel;
using Storage;
using Janus.Windows.EditControls;

namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public class CatalogMerchantGeneralControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components;
		private UICheckBox _merchantCheckBox;
		private NameControl _nameControl;

		#endregion

		public CatalogMerchantGeneralControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hides the base property with a typed view. A data object that is not a Catalog makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public Catalog DataObject
		{
			get
			{
				return (Catalog)base.DataObject;
			}
		}

		#region EditControl

		public override void LoadData(object dataObject)
		{
			base.LoadData(dataObject);
			// Setting Checked here raises CheckedChanged, which writes the type back; any
			// non-Merchant type thus becomes Catalog.
			_merchantCheckBox.Checked = (this.DataObject.Type == CatalogType.Merchant);
		}

		#endregion
		
		#region Event handlers

		private void _merchantCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The cast below needs a UICheckBox sender; any other sender changes nothing.
			if (sender is UICheckBox)
			{
				// Unchecked maps to Catalog, not to the type the catalog had before.
				this.DataObject.Type = ((UICheckBox)sender).Checked ? CatalogType.Merchant : CatalogType.Catalog;
			}
		}

		#endregion

		#region Designer code

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this._merchantCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._nameControl = new ModTool.Controls.NameControl();
            this.SuspendLayout();
            // 
            // _merchantCheckBox
            // 
            this._merchantCheckBox.Location = new System.Drawing.Point(11, 40);
            this._merchantCheckBox.Name = "_merchantCheckBox";
            this._merchantCheckBox.Size = new System.Drawing.Size(104, 20);
            this._merchantCheckBox.TabIndex = 3;
            this._merchantCheckBox.Text = "Merchant";
            this._merchantCheckBox.CheckedChanged += new System.EventHandler(this._merchantCheckBox_CheckedChanged);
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
            // CatalogMerchantGeneralControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._merchantCheckBox);
            this.Controls.Add(this._nameControl);
            this.Name = "CatalogMerchantGeneralControl";
            this.Size = new System.Drawing.Size(360, 65);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
