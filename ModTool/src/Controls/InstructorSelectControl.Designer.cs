namespace ModTool.Controls
{
	partial class InstructorSelectControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstructorSelectControl));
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
			// InstructorSelectControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "InstructorSelectControl";
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).EndInit();
			this._captionGroupBox.ResumeLayout(false);
			this._captionGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		public InstructorSelectControl()
		{
			InitializeComponent();
		}
	}
}
