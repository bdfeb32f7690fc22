using System.ComponentModel;
using System.Drawing;
using Storage;

namespace ModTool.Controls
{
	public partial class EditControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
        protected BindingManager _bindingManager;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
			this.components = new System.ComponentModel.Container();
			this._bindingManager = new ModTool.BindingManager(this.components);
			this.SuspendLayout();
			// 
			// EditControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "EditControl";
			this.ResumeLayout(false);

		}
		#endregion

		
	}
}
