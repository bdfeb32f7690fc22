/*
 * Extends the effect list control with a "Set Default" button and fills new effects from the
 * owning object. When a new effect is created, InitNewEntity copies Value and Magnitude from the
 * data object. That object is either an ActionEntityBase or a RollEffectRelation, and for the
 * latter the numbers come from its ActionBase. The button handler picks the owner's Effects list
 * by the same two type checks. It passes that list and the grid selection to SetDefaultEffect,
 * which flags one effect as default and clears the flag on every other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ContentModel;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace ModTool.Controls
{
    /// <summary>
    /// The control that presents an effect list of an action entity with add methods.
    /// </summary>
    public class ActionEntityBaseEffectsAddControl : EffectAddControl
    {
        private IContainer components;
        private UIButton uiButton1;
        /// <summary>
        /// Default constructor. Just create and initialize this component.
        /// </summary>
        public ActionEntityBaseEffectsAddControl()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds no columns, because the grid's columns come from the layout string loaded in
        /// InitializeComponent.
        /// </summary>
        protected override void InitGridColumns()
        {
            //nothing here
        }

        /// <include file='InheritInfo.xml' path='docs/function[@name="InitNewEntity"]/*' />
        protected override void InitNewEntity(PersistEntity newEntity)
        {

            // The base runs first, so any Value or Magnitude it assigns is replaced below.
            base.InitNewEntity(newEntity);

            Effect effect = newEntity as Effect;

            if (effect != null)
            {
                if (DataObject is ActionEntityBase)
                {
                    effect.Value = ((ActionEntityBase)DataObject).Value;
                    effect.Magnitude = ((ActionEntityBase)DataObject).Magnitude;
                }
                // For a roll relation the numbers are taken from its ActionBase rather than from
                // the relation itself.
                if (DataObject is RollEffectRelation)
                {
                    effect.Value = ((RollEffectRelation)DataObject).ActionBase.Value;
                    effect.Magnitude = ((RollEffectRelation)DataObject).ActionBase.Magnitude;
                }
            }

        }

        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            // Stays null if DataObject is neither type, and SetDefaultEffect then returns without
            // changing anything.
            IList<Effect> list = null;

            if (DataObject is ActionEntityBase)
            {
                list = ((ActionEntityBase)DataObject).Effects;
            }
            else if (DataObject is RollEffectRelation)
            {
                list = ((RollEffectRelation)DataObject).Effects;
            }

            SetDefaultEffect(list, _gridEX.SelectedItems);
        }

        /// <summary>
        /// Set's the default effect to the currently selected one.
        /// </summary>
        /// <param name="effects">List to check against.</param>
        /// <param name="items">Currently selected items</param>
        private void SetDefaultEffect(IList<Effect> effects, GridEXSelectedItemCollection items)
        {
            if (effects == null || effects.Count == 0)
            {
                return;
            }

            if (items.Count == 0)
            {
                return;
            }

            // Only the selection entry at index 0 counts: with two rows selected, only the effect
            // of items[0] can become default.
            Effect selectedEffect = _gridEX.GetRow(items[0].Position).DataRow as Effect;

            // If the row's data is not an Effect, every Default flag is left as it was.
            if (selectedEffect != null)
            {
                foreach (Effect effect in effects)
                {
                    // This is a reference comparison, so at most one effect ends up true. If the
                    // selected effect is not in this list, every effect is set to false.
                    effect.Default = (effect == selectedEffect)? true : false;
                }
            }

            // Redraws the grid so the changed Default flags are shown.
            _gridEX.Refresh();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer code here never assigns components, so it can still be null at this
            // point.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionEntityBaseEffectsAddControl));
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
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
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(519, 124);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(75, 23);
            this.uiButton1.TabIndex = 9;
            this.uiButton1.Text = "Set Default";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // ActionEntityBaseEffectsAddControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.Controls.Add(this.uiButton1);
            this.Name = "ActionEntityBaseEffectsAddControl";
            this.Controls.SetChildIndex(this._buttonsGroupBox, 0);
            this.Controls.SetChildIndex(this._captionGroupBox, 0);
            this.Controls.SetChildIndex(this._gridEX, 0);
            this.Controls.SetChildIndex(this.uiButton1, 0);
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
