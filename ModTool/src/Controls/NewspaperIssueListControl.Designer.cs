using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ModTool;

namespace ModTool.Controls
{
	public partial class NewspaperIssueListControl : ListControl
	{
		private System.ComponentModel.IContainer components;
        
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only adjusts inherited ListControl parts. The grid columns come from the stored layout
		/// string.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewspaperIssueListControl));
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
            this._buttonsGroupBox.Location = new System.Drawing.Point(514, 30);
            // 
            // _gridEX
            // 
            this._gridEX.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this._gridEX.DesignTimeLayout = gridEXLayout1;
            this._gridEX.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this._gridEX.Size = new System.Drawing.Size(510, 363);
            // 
            // _captionGroupBox
            // 
            this._captionGroupBox.Size = new System.Drawing.Size(591, 27);
            // 
            // NewspaperIssueListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "NewspaperIssueListControl";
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
