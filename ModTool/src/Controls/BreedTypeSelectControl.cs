/*
 * Selection grid that adds only its grid layout to SelectControl. The layout comes from the
 * resource string gridEXLayout1.LayoutString and is applied between the grid's BeginInit and
 * EndInit calls.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for BreedTypeSelectControl.
	/// </summary>
	public class BreedTypeSelectControl : SelectControl
	{
		private System.ComponentModel.IContainer components;

		public BreedTypeSelectControl()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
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
		/// The grid and the caption box are inherited from SelectControl.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BreedTypeSelectControl));
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).BeginInit();
			this._captionGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _gridEX
			// 
			this._gridEX.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
			this._gridEX.DesignTimeLayout = gridEXLayout1;
			this._gridEX.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			// 
			// BreedTypeSelectControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "BreedTypeSelectControl";
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).EndInit();
			this._captionGroupBox.ResumeLayout(false);
			this._captionGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
