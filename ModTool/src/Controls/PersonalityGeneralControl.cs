/*
 * Edits a personality's name, six numeric traits and a dominant attribute, chosen from the
 * "AttributeType" enum in a drop-down list, on one fixed-layout panel. InitializeComponent creates
 * every child, registers each with the inherited _bindingManager under its property name, and adds
 * them to Controls. The nested name editor receives "this" instead of a property name. Layout is
 * suspended until all children are placed.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Console=System.Console;

#endregion

namespace ModTool.Controls
{
    /// <summary>
    /// A general personality control.
    /// </summary>
    [ToolboxItem(true)]
    public class PersonalityGeneralControl : EditControl
    {
        private IContainer components;
        private Label _prosecutionChanceLabel;
        /// <summary>
        /// Every numeric box here allows three characters and starts at 0. Rows sit 26 pixels apart
        /// from y 34 to y 190, each label 7 pixels below its box. Tab indices follow that top-down
        /// order, with the name editor first at 0.
        /// </summary>
        private NumericEditBox _prosecutionChanceEditBox;
        private Label _erraticityLabel;
        private NumericEditBox _erraticityEditBox;
        private Label _confidenceLabel;
        private NumericEditBox _confidenceEditBox;
        private Label _emotionBonusLabel;
        private NumericEditBox _emotionBonusEditBox;
        private Label _reinforcementBonusLabel;
        private NumericEditBox _reinforcementBonusEditBox;
        private Label _blackmailChanceLabel;
        private NumericEditBox _blackmailChanceEditBox;
        private BaseComboBox _dominantAttributeComboBox;
        private Label _dominantAttributeLabel;
        private NameControl _nameControl;

        /// <summary>
        /// Handles the control disposing.
        /// </summary>
        /// <param name="disposing">True if it's being disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _prosecutionChanceLabel = new Label();
            _prosecutionChanceEditBox = new NumericEditBox();
            _erraticityLabel = new Label();
            _erraticityEditBox = new NumericEditBox();
            _confidenceLabel = new Label();
            _confidenceEditBox = new NumericEditBox();
            _emotionBonusLabel = new Label();
            _emotionBonusEditBox = new NumericEditBox();
            _reinforcementBonusLabel = new Label();
            _reinforcementBonusEditBox = new NumericEditBox();
            _blackmailChanceLabel = new Label();
            _blackmailChanceEditBox = new NumericEditBox();
            _dominantAttributeComboBox = new BaseComboBox();
            _dominantAttributeLabel = new Label();
            _nameControl = new NameControl();
            SuspendLayout();
            // 
            // _prosecutionChanceLabel
            // 
            _prosecutionChanceLabel.AutoSize = true;
            _prosecutionChanceLabel.Location = new Point(8, 41);
            _prosecutionChanceLabel.Name = "_prosecutionChanceLabel";
            _prosecutionChanceLabel.Size = new Size(106, 13);
            _prosecutionChanceLabel.TabIndex = 1;
            _prosecutionChanceLabel.Text = "Prosecution Chance:";
            // 
            // _prosecutionChanceEditBox
            // 
            _prosecutionChanceEditBox.AutoScrollMargin = new Size(0, 0);
            _prosecutionChanceEditBox.AutoScrollMinSize = new Size(0, 0);
            _prosecutionChanceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            _prosecutionChanceEditBox.Location = new Point(135, 34);
            _prosecutionChanceEditBox.MaxLength = 3;
            _prosecutionChanceEditBox.Name = "_prosecutionChanceEditBox";
            _bindingManager.SetProperty(_prosecutionChanceEditBox, "ProsecutionChance");
            _prosecutionChanceEditBox.Size = new Size(50, 20);
            _prosecutionChanceEditBox.TabIndex = 2;
            _prosecutionChanceEditBox.Text = "0";
            _prosecutionChanceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            _prosecutionChanceEditBox.Value = 0;
            _prosecutionChanceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Normal;
            // 
            // _erraticityLabel
            // 
            _erraticityLabel.AutoSize = true;
            _erraticityLabel.Location = new Point(8, 145);
            _erraticityLabel.Name = "_erraticityLabel";
            _erraticityLabel.Size = new Size(50, 13);
            _erraticityLabel.TabIndex = 9;
            _erraticityLabel.Text = "Erraticity:";
            // 
            // _erraticityEditBox
            // 
            _erraticityEditBox.AutoScrollMargin = new Size(0, 0);
            _erraticityEditBox.AutoScrollMinSize = new Size(0, 0);
            _erraticityEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            _erraticityEditBox.Location = new Point(135, 138);
            _erraticityEditBox.MaxLength = 3;
            _erraticityEditBox.Name = "_erraticityEditBox";
            _bindingManager.SetProperty(_erraticityEditBox, "Erraticity");
            _erraticityEditBox.Size = new Size(50, 20);
            _erraticityEditBox.TabIndex = 10;
            _erraticityEditBox.Text = "0";
            _erraticityEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            _erraticityEditBox.Value = 0;
            _erraticityEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Normal;
            // 
            // _confidenceLabel
            // 
            _confidenceLabel.AutoSize = true;
            _confidenceLabel.Location = new Point(8, 171);
            _confidenceLabel.Name = "_confidenceLabel";
            _confidenceLabel.Size = new Size(64, 13);
            _confidenceLabel.TabIndex = 11;
            _confidenceLabel.Text = "Confidence:";
            // 
            // _confidenceEditBox
            // 
            _confidenceEditBox.AutoScrollMargin = new Size(0, 0);
            _confidenceEditBox.AutoScrollMinSize = new Size(0, 0);
            _confidenceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            _confidenceEditBox.Location = new Point(135, 164);
            _confidenceEditBox.MaxLength = 3;
            _confidenceEditBox.Name = "_confidenceEditBox";
            _bindingManager.SetProperty(_confidenceEditBox, "Confidence");
            _confidenceEditBox.Size = new Size(50, 20);
            _confidenceEditBox.TabIndex = 12;
            _confidenceEditBox.Text = "0";
            _confidenceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            _confidenceEditBox.Value = 0;
            _confidenceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Normal;
            // 
            // _emotionBonusLabel
            // 
            _emotionBonusLabel.AutoSize = true;
            _emotionBonusLabel.Location = new Point(8, 119);
            _emotionBonusLabel.Name = "_emotionBonusLabel";
            _emotionBonusLabel.Size = new Size(81, 13);
            _emotionBonusLabel.TabIndex = 7;
            _emotionBonusLabel.Text = "Emotion Bonus:";
            // 
            // _emotionBonusEditBox
            // 
            _emotionBonusEditBox.AutoScrollMargin = new Size(0, 0);
            _emotionBonusEditBox.AutoScrollMinSize = new Size(0, 0);
            _emotionBonusEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            _emotionBonusEditBox.Location = new Point(135, 112);
            _emotionBonusEditBox.MaxLength = 3;
            _emotionBonusEditBox.Name = "_emotionBonusEditBox";
            _bindingManager.SetProperty(_emotionBonusEditBox, "EmotionBonus");
            _emotionBonusEditBox.Size = new Size(50, 20);
            _emotionBonusEditBox.TabIndex = 8;
            _emotionBonusEditBox.Text = "0";
            _emotionBonusEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            _emotionBonusEditBox.Value = 0;
            _emotionBonusEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Normal;
            // 
            // _reinforcementBonusLabel
            // 
            _reinforcementBonusLabel.AutoSize = true;
            _reinforcementBonusLabel.Location = new Point(8, 93);
            _reinforcementBonusLabel.Name = "_reinforcementBonusLabel";
            _reinforcementBonusLabel.Size = new Size(112, 13);
            _reinforcementBonusLabel.TabIndex = 5;
            _reinforcementBonusLabel.Text = "Reinforcement Bonus:";
            // 
            // _reinforcementBonusEditBox
            // 
            _reinforcementBonusEditBox.AutoScrollMargin = new Size(0, 0);
            _reinforcementBonusEditBox.AutoScrollMinSize = new Size(0, 0);
            _reinforcementBonusEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            _reinforcementBonusEditBox.Location = new Point(135, 86);
            _reinforcementBonusEditBox.MaxLength = 3;
            _reinforcementBonusEditBox.Name = "_reinforcementBonusEditBox";
            _bindingManager.SetProperty(_reinforcementBonusEditBox, "ReinforcementBonus");
            _reinforcementBonusEditBox.Size = new Size(50, 20);
            _reinforcementBonusEditBox.TabIndex = 6;
            _reinforcementBonusEditBox.Text = "0";
            _reinforcementBonusEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            _reinforcementBonusEditBox.Value = 0;
            _reinforcementBonusEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Normal;
            // 
            // _blackmailChanceLabel
            // 
            _blackmailChanceLabel.AutoSize = true;
            _blackmailChanceLabel.Location = new Point(8, 67);
            _blackmailChanceLabel.Name = "_blackmailChanceLabel";
            _blackmailChanceLabel.Size = new Size(95, 13);
            _blackmailChanceLabel.TabIndex = 3;
            _blackmailChanceLabel.Text = "Blackmail Chance:";
            // 
            // _blackmailChanceEditBox
            // 
            _blackmailChanceEditBox.AutoScrollMargin = new Size(0, 0);
            _blackmailChanceEditBox.AutoScrollMinSize = new Size(0, 0);
            _blackmailChanceEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            _blackmailChanceEditBox.Location = new Point(135, 60);
            _blackmailChanceEditBox.MaxLength = 3;
            _blackmailChanceEditBox.Name = "_blackmailChanceEditBox";
            _bindingManager.SetProperty(_blackmailChanceEditBox, "BlackmailChance");
            _blackmailChanceEditBox.Size = new Size(50, 20);
            _blackmailChanceEditBox.TabIndex = 4;
            _blackmailChanceEditBox.Text = "0";
            _blackmailChanceEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            _blackmailChanceEditBox.Value = 0;
            _blackmailChanceEditBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.Normal;
            // 
            // _dominantAttributeComboBox
            // 
            _dominantAttributeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            _dominantAttributeComboBox.EnumTypeName = "AttributeType";
            _dominantAttributeComboBox.Location = new Point(135, 190);
            _dominantAttributeComboBox.Name = "_dominantAttributeComboBox";
            _bindingManager.SetProperty(_dominantAttributeComboBox, "DominantAttribute");
            _dominantAttributeComboBox.Size = new Size(200, 20);
            _dominantAttributeComboBox.TabIndex = 14;
            // 
            // _dominantAttributeLabel
            // 
            _dominantAttributeLabel.AutoSize = true;
            _dominantAttributeLabel.Location = new Point(8, 197);
            _dominantAttributeLabel.Name = "_dominantAttributeLabel";
            _dominantAttributeLabel.Size = new Size(97, 13);
            _dominantAttributeLabel.TabIndex = 13;
            _dominantAttributeLabel.Text = "Dominant Attribute:";
            // 
            // _nameControl
            // 
            _nameControl.Location = new Point(0, 0);
            _nameControl.Name = "_nameControl";
            _bindingManager.SetProperty(_nameControl, "this");
            _nameControl.Size = new Size(360, 36);
            _nameControl.TabIndex = 0;
            _nameControl.Validator = null;
            // 
            // PersonalityGeneralControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Controls.Add(_dominantAttributeComboBox);
            Controls.Add(_dominantAttributeLabel);
            Controls.Add(_blackmailChanceLabel);
            Controls.Add(_blackmailChanceEditBox);
            Controls.Add(_reinforcementBonusLabel);
            Controls.Add(_reinforcementBonusEditBox);
            Controls.Add(_emotionBonusLabel);
            Controls.Add(_emotionBonusEditBox);
            Controls.Add(_confidenceLabel);
            Controls.Add(_confidenceEditBox);
            Controls.Add(_erraticityLabel);
            Controls.Add(_erraticityEditBox);
            Controls.Add(_prosecutionChanceLabel);
            Controls.Add(_prosecutionChanceEditBox);
            Controls.Add(_nameControl);
            Name = "PersonalityGeneralControl";
            Size = new Size(369, 219);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The default constructor.
        /// </summary>
        public PersonalityGeneralControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
    }
}
