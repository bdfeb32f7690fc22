/*
 * List control for roll bonuses that takes the base data source and rewrites each RollBonus item's
 * DisplayName from its bonus type, value and linked entity before returning it. Items that are not
 * RollBonus, and sources that are not enumerable, including null, pass through unchanged. The same
 * object the base returned is handed back, so the new labels are set on the items themselves.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Storage;
using ContentModel;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for RollBonusAddControl.
	/// </summary>
	public class RollBonusAddControl : CreateAddControl
	{
		private System.ComponentModel.IContainer components;

		public RollBonusAddControl()
		{
			InitializeComponent();
		}

        protected override object GetDataSource()
        {
            object dataSource = base.GetDataSource();
            if (dataSource is IEnumerable)
            {
                foreach (object item in (IEnumerable)dataSource)
                {
                    // Every RollBonus is first labelled N/A. It keeps that label if its type has
                    // no case below, or if it is a Presence or Numeric bonus with no BonusEntity.
                    if (item is RollBonus)
                    {
                        ((RollBonus)item).DisplayName = "N/A";
                        switch (((RollBonus)item).BonusType)
                        {
                            // Example: BonusValue 5 gives "Value = 5".
                            case RollBonusType.Number:
                                ((RollBonus)item).DisplayName = string.Format("Value = {0}", ((RollBonus) item).BonusValue);
                                break;
                            // Uses only the friendly name of the entity's selection path, with no
                            // value.
                            case RollBonusType.Presence:
                                if (((RollBonus)item).BonusEntity != null)
                                     ((RollBonus)item).DisplayName = SelectionTreeHelper.GetFriendlyPathName(((RollBonus)item).BonusEntity.SelectionPath);
                                break;
                            // Example: an entity whose friendly path is P with BonusValue 3 gives
                            // "P with Value = 3".
                            case RollBonusType.Numeric:
                                if (((RollBonus)item).BonusEntity != null)
                                    ((RollBonus)item).DisplayName = string.Format("{0} with Value = {1}", SelectionTreeHelper.GetFriendlyPathName(((RollBonus)item).BonusEntity.SelectionPath), ((RollBonus)item).BonusValue);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            // The same instance is returned, with its items' labels already changed.
            return dataSource;           
        }

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RollBonusAddControl));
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
            // 
            // _gridEX
            // 
            this._gridEX.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this._gridEX.DesignTimeLayout = gridEXLayout1;
            this._gridEX.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this._gridEX.Size = new System.Drawing.Size(507, 394);
            // 
            // _captionGroupBox
            // 
            this._captionGroupBox.Size = new System.Drawing.Size(591, 27);
            // 
            // RollBonusAddControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "RollBonusAddControl";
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
		#endregion
	}
}
