/*
 * Lists the Effect records whose Everyday flag is true, loaded through a data accessor with an
 * NHibernate equality restriction. New and changed effects are edited in an EffectControl inside
 * an add/change dialog run on the control's Transaction. On OK, the edited object is attached to
 * FormTransaction, handed to the base list's NewingObject or ChangingObject, and shown through
 * UpdateAfterSave.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Storage;
using ContentModel;
using NHibernate.Criterion;
using Janus.Windows.GridEX;

namespace ModTool.Controls
{
    #region EverydayEffectListControl
    public class EverydayEffectListControl : ListControl
    {
        private System.ComponentModel.IContainer components;

        public EverydayEffectListControl()
        {
            InitializeComponent();
            this.ObjectTypeName = "Effect";
        }

        protected override object GetDataSource()
        {
            DataAccessor<Effect> accessor = DataManager.GetDataAccessor<Effect>();
            // Only rows whose mapped Everyday property equals true are returned.
            return accessor.GetList(Restrictions.Eq("Everyday", true));
        }

        protected override void InitNewEntity(PersistEntity newEntity)
        {
            base.InitNewEntity(newEntity);
            // Flagging new effects as Everyday keeps them inside the GetDataSource filter once
            // saved.
            if (newEntity is Effect && newEntity != null)
                ((Effect)newEntity).Everyday = true;
        }

        public override void NewObject()
        {
            Storage.Transaction t = Transaction;
            PersistEntity pe = t.Create(typeof(Effect));
            EffectControl effectControl = new EffectControl();
            // The entity is initialised before the dialog opens, so the editor starts with
            // Everyday already set.
            InitNewEntity(pe);
            if (FormManager.ShowAddChangeDialog(t, "Add New Effect", ObjectType, pe, effectControl, true) == DialogResult.OK)
            {
                // The saved object is the editor's DataObject attached to FormTransaction, not the
                // pe created in the dialog transaction.
                pe = AttachChangingObject(FormTransaction, effectControl.DataObject);
                NewingObject(pe);
                EnableButtons();
                UpdateAfterSave(pe);
            }
        }

        public override void ChangeObject()
        {
            // Editing happens only with a selected row and a visible, enabled change button.
            if (CurrentPersistEntity != null && ChangeButtonVisible && _changeButton.Enabled)
            {
                Storage.Transaction t = Transaction;
                EffectControl effectControl = new EffectControl();
                PersistEntity pe = AttachChangingObject(t, CurrentPersistEntity);
                if (FormManager.ShowAddChangeDialog(t, "Change Effect", ObjectType, pe, effectControl, true) == DialogResult.OK)
                {
                    pe = AttachChangingObject(FormTransaction, effectControl.DataObject);
                    ChangingObject(pe);
                    UpdateAfterSave(pe);
                }
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EverydayEffectListControl));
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
            // EverydayEffectListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "EverydayEffectListControl";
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
    #endregion
}
