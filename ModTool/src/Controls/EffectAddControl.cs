/*
 * Lists Effect entities and handles the new, add and change actions of the inherited AddControl.
 * Each action opens a dialog on the inherited Transaction. Only on OK does it carry the resulting
 * entity into FormTransaction through AttachChangingObject, record it with NewingObject,
 * AddingObject or ChangingObject, and finish with UpdateAfterSave.
 */
using System.Windows.Forms;
using ContentModel;
using Storage;
using ModTool;
using ModTool.Controls;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for EffectAddControl.
	/// </summary>
	public class EffectAddControl : AddControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public EffectAddControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override void NewObject()
		{
			Storage.Transaction t = this.Transaction;
			// The new Effect is created in the dialog's Transaction, and InitNewEntity prepares it
			// before the dialog shows it.
			ContentModel.PersistEntity persistEntity = t.Create(typeof(ContentModel.Effect));
			EffectControl control = new EffectControl();

			this.InitNewEntity(persistEntity);
			if (FormManager.ShowAddChangeDialog(t, "Add New Effect", this.ObjectType, persistEntity, control, true) == DialogResult.OK) 
			{
				// The saved state is taken from control.DataObject, the object the dialog edited,
				// not from the local persistEntity.
				persistEntity = this.AttachChangingObject(this.FormTransaction, control.DataObject);
				this.NewingObject(persistEntity);
				this.EnableButtons();
				this.UpdateAfterSave(persistEntity);
			}
		}

		public override void AddObject()
		{
			ContentModel.PersistEntity t = this.CurrentPersistEntity;
			SelectControl control = new SelectControl();

			control.CollectionObjectType = this.ObjectType;
			// t enters as the current entity and, being passed by ref, comes back as the one the
			// user chose.
			if (FormManager.ShowSelectDialog(this.Transaction, "Add Effect", this.ObjectType, ref t, control, true) == DialogResult.OK) 
			{
				t = this.AttachChangingObject(this.FormTransaction, t);
				// Choosing the entity that is already current adds nothing and skips EnableButtons
				// and UpdateAfterSave.
				if (t != this.CurrentPersistEntity)
				{
					this.AddingObject(t);
					this.EnableButtons();
					this.UpdateAfterSave(t);
				}
			}
		}

		public override void ChangeObject()
		{
			// Does nothing unless an entity is selected and the change button is both visible and
			// enabled.
			if (this.CurrentPersistEntity != null && this.ChangeButtonVisible && this._changeButton.Enabled) 
			{
				Storage.Transaction t = this.Transaction;

				EffectControl control = new EffectControl();
				// The current entity is attached to the dialog's transaction so edits are made
				// there before OK carries them into FormTransaction.
				ContentModel.PersistEntity persistEntity = this.AttachChangingObject(t, this.CurrentPersistEntity);

				if (FormManager.ShowAddChangeDialog(t, "Change Effect", this.ObjectType, persistEntity, control, true) == DialogResult.OK)  
				{
					persistEntity = this.AttachChangingObject(this.FormTransaction, control.DataObject);
					this.ChangingObject(persistEntity);
					this.UpdateAfterSave(persistEntity);
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EffectAddControl));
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
            // _captionGroupBox
            // 
            this._captionGroupBox.Location = new System.Drawing.Point(0, 0);
            // 
            // EffectAddControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "EffectAddControl";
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
