/*
 * Edits an ingredient that is either an item or an item type. A combo box over the IngredientType
 * enum picks the kind, and two ChooseControls placed at the same location stand in for the two
 * targets. Initialize attaches an IngredientValidator to each picker. When the type changes, and
 * once more after data loads, the handler shows the matching picker, clears the hidden picker's
 * object, passes the chosen type to both validators and revalidates.
 */
namespace ModTool.Controls
{
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ContentModel;
    using Storage;


    public class IngredientControl : ModTool.Controls.EditControl
    {
        private IContainer components;
        private BaseComboBox _ingredientTypeComboBox;
        private Label _ingredientTypeLabel;
        private Label _ingredientLabel;
        private ChooseControl _itemControl;
        private ChooseControl _itemTypeControl;

        public IngredientControl()
        {
            InitializeComponent();
        }

        protected override void Initialize()
        {
            base.Initialize();
            // InitializeComponent leaves both validators null, so any handler call before
            // Initialize skips validation.
            _itemControl.Validator = new IngredientValidator();
            _itemTypeControl.Validator = new IngredientValidator();
        }

        /// <summary>
        /// The combo box may already show the loaded type and then raises no change, so the
        /// matching picker is shown here.
        /// </summary>
        protected override void LoadingData()
        {
            base.LoadingData();
            _ingredientTypeComboBox_SelectedIndexChanged(_ingredientTypeComboBox, System.EventArgs.Empty);
        }

        private void _ingredientTypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _ingredientLabel.Text = _ingredientTypeComboBox.Text + ":";
            // SelectedValue is cast directly to IngredientType, so the combo box must hold a
            // selection from that enum whenever this handler runs.
            bool isItem = (IngredientType)_ingredientTypeComboBox.SelectedValue == IngredientType.Item;

            if (isItem)
            {
                _itemControl.Visible = true;
                _itemTypeControl.Visible = false;
                // Clearing the hidden picker means only the visible picker still holds an object.
                _itemTypeControl.CurrentObject = null;
            }
            else
            {
                _itemControl.Visible = false;
                _itemControl.CurrentObject = null;
                _itemTypeControl.Visible = true;
            }

            // The hidden picker's validator also receives the type and revalidates, so both
            // pickers are checked against the current choice.
            if (_itemControl.Validator != null)
            {
                ((IngredientValidator)_itemControl.Validator).Type = (IngredientType)_ingredientTypeComboBox.SelectedValue;
                _itemControl.ValidateData();
            }

            if (_itemTypeControl.Validator != null)
            {
                ((IngredientValidator)_itemTypeControl.Validator).Type = (IngredientType)_ingredientTypeComboBox.SelectedValue;
                _itemTypeControl.ValidateData();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            this._ingredientTypeComboBox = new ModTool.Controls.BaseComboBox();
            this._ingredientTypeLabel = new System.Windows.Forms.Label();
            this._ingredientLabel = new System.Windows.Forms.Label();
            this._itemControl = new ModTool.Controls.ChooseControl();
            this._itemTypeControl = new ModTool.Controls.ChooseControl();
            this.SuspendLayout();
            // 
            // _ingredientTypeComboBox
            // 
            this._ingredientTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._ingredientTypeComboBox.EnumTypeName = "IngredientType";
            this._ingredientTypeComboBox.Location = new System.Drawing.Point(135, 8);
            this._ingredientTypeComboBox.Name = "_ingredientTypeComboBox";
            this._bindingManager.SetProperty(this._ingredientTypeComboBox, "IngredientType");
            this._ingredientTypeComboBox.Size = new System.Drawing.Size(200, 20);
            this._ingredientTypeComboBox.TabIndex = 3;
            this._ingredientTypeComboBox.SelectedIndexChanged += new System.EventHandler(this._ingredientTypeComboBox_SelectedIndexChanged);
            // 
            // _ingredientTypeLabel
            // 
            this._ingredientTypeLabel.AutoSize = true;
            this._ingredientTypeLabel.Location = new System.Drawing.Point(8, 15);
            this._ingredientTypeLabel.Name = "_ingredientTypeLabel";
            this._ingredientTypeLabel.Size = new System.Drawing.Size(34, 13);
            this._ingredientTypeLabel.TabIndex = 2;
            this._ingredientTypeLabel.Text = "Type:";
            // 
            // _ingredientLabel
            // 
            this._ingredientLabel.AutoSize = true;
            this._ingredientLabel.Location = new System.Drawing.Point(8, 41);
            this._ingredientLabel.Name = "_ingredientLabel";
            this._ingredientLabel.Size = new System.Drawing.Size(57, 13);
            this._ingredientLabel.TabIndex = 5;
            this._ingredientLabel.Text = "Ingredient:";
            // 
            // _itemControl
            // 
            this._itemControl.ChangeButtonVisible = false;
            this._itemControl.ErrorObjectName = null;
            this._itemControl.InitObjectDelegate = null;
            this._itemControl.Location = new System.Drawing.Point(135, 31);
            this._itemControl.Name = "_itemControl";
            this._itemControl.ObjectTypeName = "Item";
            this._bindingManager.SetProperty(this._itemControl, "this");
            this._itemControl.PropertyName = "Item";
            this._itemControl.Size = new System.Drawing.Size(312, 26);
            this._itemControl.TabIndex = 6;
            this._itemControl.Validator = null;
            // 
            // _itemTypeControl
            // 
            this._itemTypeControl.ChangeButtonVisible = false;
            this._itemTypeControl.ErrorObjectName = null;
            this._itemTypeControl.InitObjectDelegate = null;
            this._itemTypeControl.Location = new System.Drawing.Point(135, 31);
            this._itemTypeControl.Name = "_itemTypeControl";
            this._itemTypeControl.ObjectTypeName = "ItemType";
            this._bindingManager.SetProperty(this._itemTypeControl, "this");
            this._itemTypeControl.PropertyName = "ItemType";
            this._itemTypeControl.Size = new System.Drawing.Size(312, 26);
            this._itemTypeControl.TabIndex = 7;
            this._itemTypeControl.Validator = null;
            // 
            // IngredientControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._itemTypeControl);
            this.Controls.Add(this._itemControl);
            this.Controls.Add(this._ingredientLabel);
            this.Controls.Add(this._ingredientTypeComboBox);
            this.Controls.Add(this._ingredientTypeLabel);
            this.Name = "IngredientControl";
            this.Size = new System.Drawing.Size(450, 62);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
