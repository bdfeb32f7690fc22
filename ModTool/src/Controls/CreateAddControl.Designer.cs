namespace ModTool.Controls
{
    partial class CreateAddControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateAddControl));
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
            // 
            // CreateAddControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "CreateAddControl";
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
