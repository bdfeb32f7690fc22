namespace ModTool.Controls {
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Common;

	[ToolboxItem(true)]
	public partial class ListControl {
		private System.ComponentModel.IContainer components;

		public ListControl()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ListControl));
			((System.ComponentModel.ISupportInitialize)(this._buttonsGroupBox)).BeginInit();
			this._buttonsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._deleteButtonGroupBox)).BeginInit();
			this._deleteButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._changeButtonGroupBox)).BeginInit();
			this._changeButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._addButtonGroupBox)).BeginInit();
			this._addButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._newButtonGroupBox)).BeginInit();
			this._newButtonGroupBox.SuspendLayout();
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
			this._gridEX.Size = new System.Drawing.Size(513, 363);
			this._gridEX.TabIndex = 0;
			// 
			// ListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ListControl";
			((System.ComponentModel.ISupportInitialize)(this._buttonsGroupBox)).EndInit();
			this._buttonsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._deleteButtonGroupBox)).EndInit();
			this._deleteButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._changeButtonGroupBox)).EndInit();
			this._changeButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._addButtonGroupBox)).EndInit();
			this._addButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._newButtonGroupBox)).EndInit();
			this._newButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).EndInit();
			this._captionGroupBox.ResumeLayout(false);
			this._captionGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
