namespace ModTool.Controls
{
	partial class EnchantmentAddControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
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
			Janus.Windows.GridEX.GridEXLayout _enchantmentsListGridDesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnchantmentAddControl));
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
			// _buttonsGroupBox
			// 
			this._buttonsGroupBox.Location = new System.Drawing.Point(514, 0);
			this._gridEX.ControlStyle.ButtonAppearance = default(Janus.Windows.GridEX.ButtonAppearance);
			_enchantmentsListGridDesignTimeLayout.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
			this._gridEX.DesignTimeLayout = _enchantmentsListGridDesignTimeLayout;
			this._gridEX.EditorsControlStyle.ButtonAppearance = default(Janus.Windows.GridEX.ButtonAppearance);
			this._gridEX.Size = new System.Drawing.Size(507, 394);
			// 
			// _captionGroupBox
			// 
			this._captionGroupBox.Size = new System.Drawing.Size(591, 27);
			// 
			// EnchantmentAddControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "EnchantmentAddControl";
			this.Size = new System.Drawing.Size(597, 400);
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

	}
}
