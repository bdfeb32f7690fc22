using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace ModTool.Controls
{
    partial class TreeControl
    {
        private IContainer components;
        private TableLayoutPanel _tableLayoutPanel;
        private UIGroupBox _bottomGroupBox;
        private UIGroupBox _topGroupBox;
        private BaseComboBox _treeComboBox;
        private Label _treeLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _tableLayoutPanel = new TableLayoutPanel();
            _bottomGroupBox = new UIGroupBox();
            _topGroupBox = new UIGroupBox();
            _treeComboBox = new BaseComboBox();
            _treeLabel = new Label();
            _tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)_bottomGroupBox).BeginInit();
            ((ISupportInitialize)_topGroupBox).BeginInit();
            _topGroupBox.SuspendLayout();
            SuspendLayout();
            //
            // _tableLayoutPanel
            //
            _tableLayoutPanel.ColumnCount = 1;
            _tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            _tableLayoutPanel.Controls.Add(_bottomGroupBox, 0, 1);
            _tableLayoutPanel.Controls.Add(_topGroupBox, 0, 0);
            _tableLayoutPanel.Dock = DockStyle.Fill;
            _tableLayoutPanel.Location = new Point(0, 0);
            _tableLayoutPanel.Name = "_tableLayoutPanel";
            _tableLayoutPanel.RowCount = 2;
            _tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            _tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            _tableLayoutPanel.Size = new Size(436, 412);
            _tableLayoutPanel.TabIndex = 0;
            //
            // _bottomGroupBox
            //
            _bottomGroupBox.BackgroundStyle = BackgroundStyle.Panel;
            _bottomGroupBox.Dock = DockStyle.Fill;
            _bottomGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            _bottomGroupBox.Location = new Point(3, 43);
            _bottomGroupBox.Name = "_bottomGroupBox";
            _bottomGroupBox.Size = new Size(430, 366);
            _bottomGroupBox.TabIndex = 1;
            //
            // _topGroupBox
            //
            _topGroupBox.BackgroundStyle = BackgroundStyle.Panel;
            _topGroupBox.Controls.Add(_treeComboBox);
            _topGroupBox.Controls.Add(_treeLabel);
            _topGroupBox.Dock = DockStyle.Fill;
            _topGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            _topGroupBox.Location = new Point(3, 3);
            _topGroupBox.Name = "_topGroupBox";
            _topGroupBox.Size = new Size(430, 34);
            _topGroupBox.TabIndex = 0;
            //
            // _treeComboBox
            //
            _treeComboBox.ComboStyle = ComboStyle.DropDownList;
            _treeComboBox.EnumTypeName = "";
            _treeComboBox.Location = new Point(135, 8);
            _treeComboBox.MaxDropDownItems = 15;
            _treeComboBox.Name = "_treeComboBox";
            _treeComboBox.Size = new Size(200, 20);
            _treeComboBox.TabIndex = 1;
            _treeComboBox.SelectedIndexChanged += _treeComboBox_SelectedIndexChanged;
            //
            // _treeLabel
            //
            _treeLabel.AutoSize = true;
            _treeLabel.Location = new Point(8, 15);
            _treeLabel.Name = "_treeLabel";
            _treeLabel.Size = new Size(32, 13);
            _treeLabel.TabIndex = 0;
            _treeLabel.Text = "Tree:";
            //
            // TreeControl
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            Controls.Add(_tableLayoutPanel);
            Name = "TreeControl";
            Size = new Size(436, 412);
            _tableLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)_bottomGroupBox).EndInit();
            ((ISupportInitialize)_topGroupBox).EndInit();
            _topGroupBox.ResumeLayout(false);
            _topGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
