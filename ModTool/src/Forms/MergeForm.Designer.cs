namespace ModTool.Forms
{
    partial class MergeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout3 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeForm));
            this._gridEX = new Janus.Windows.GridEX.GridEX();
            this._okButton = new Janus.Windows.EditControls.UIButton();
            this._cancelButton = new Janus.Windows.EditControls.UIButton();
            this._fileNameEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._selectFileButton = new Janus.Windows.EditControls.UIButton();
            this._addModButton = new Janus.Windows.EditControls.UIButton();
            this._removeModButton = new Janus.Windows.EditControls.UIButton();
            this._moveDownModButton = new Janus.Windows.EditControls.UIButton();
            this._moveModUpButton = new Janus.Windows.EditControls.UIButton();
            this._targetLabel = new System.Windows.Forms.Label();
            this._modesGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this._saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this._selectOffContentButton = new Janus.Windows.EditControls.UIButton();
            this._offContentEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._openOffContentFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this._gridEX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._modesGroupBox)).BeginInit();
            this._modesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gridEX
            // 
            this._gridEX.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this._gridEX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._gridEX.AutomaticSort = false;
            this._gridEX.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            gridEXLayout3.LayoutString = resources.GetString("gridEXLayout3.LayoutString");
            this._gridEX.DesignTimeLayout = gridEXLayout3;
            this._gridEX.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this._gridEX.EmptyRows = true;
            this._gridEX.FilterRowInfoText = "type here the name of an entity";
            this._gridEX.GroupByBoxVisible = false;
            this._gridEX.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this._gridEX.Location = new System.Drawing.Point(6, 19);
            this._gridEX.Name = "_gridEX";
            this._gridEX.Size = new System.Drawing.Size(612, 331);
            this._gridEX.TabIndex = 0;
            this._gridEX.SelectionChanged += new System.EventHandler(this._gridEX_SelectionChanged);
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(597, 448);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(85, 23);
            this._okButton.TabIndex = 4;
            this._okButton.Text = "OK";
            // 
            // _cancelButton
            // 
            this._cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(688, 448);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(85, 23);
            this._cancelButton.TabIndex = 5;
            this._cancelButton.Text = "Cancel";
            // 
            // _fileNameEditBox
            // 
            this._fileNameEditBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._fileNameEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._fileNameEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._fileNameEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._fileNameEditBox.Location = new System.Drawing.Point(135, 10);
            this._fileNameEditBox.MaxLength = 50;
            this._fileNameEditBox.Name = "_fileNameEditBox";
            this._fileNameEditBox.ReadOnly = true;
            this._fileNameEditBox.Size = new System.Drawing.Size(611, 20);
            this._fileNameEditBox.TabIndex = 1;
            this._fileNameEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            // 
            // _selectFileButton
            // 
            this._selectFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._selectFileButton.Location = new System.Drawing.Point(752, 9);
            this._selectFileButton.Name = "_selectFileButton";
            this._selectFileButton.Size = new System.Drawing.Size(23, 23);
            this._selectFileButton.TabIndex = 2;
            this._selectFileButton.Text = "...";
            this._selectFileButton.Click += new System.EventHandler(this._selectFileButton_Click);
            // 
            // _addModButton
            // 
            this._addModButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._addModButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this._addModButton.ImageSize = new System.Drawing.Size(12, 12);
            this._addModButton.Location = new System.Drawing.Point(636, 19);
            this._addModButton.Name = "_addModButton";
            this._addModButton.Size = new System.Drawing.Size(111, 23);
            this._addModButton.TabIndex = 1;
            this._addModButton.Text = "Add Mod";
            this._addModButton.Click += new System.EventHandler(this._addModButton_Click);
            // 
            // _removeModButton
            // 
            this._removeModButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._removeModButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this._removeModButton.ImageSize = new System.Drawing.Size(12, 12);
            this._removeModButton.Location = new System.Drawing.Point(636, 48);
            this._removeModButton.Name = "_removeModButton";
            this._removeModButton.Size = new System.Drawing.Size(111, 23);
            this._removeModButton.TabIndex = 2;
            this._removeModButton.Text = "Remove Mod";
            this._removeModButton.Click += new System.EventHandler(this._removeModButton_Click);
            // 
            // _moveDownModButton
            // 
            this._moveDownModButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._moveDownModButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this._moveDownModButton.Location = new System.Drawing.Point(636, 128);
            this._moveDownModButton.Name = "_moveDownModButton";
            this._moveDownModButton.Size = new System.Drawing.Size(111, 23);
            this._moveDownModButton.TabIndex = 4;
            this._moveDownModButton.Text = "Move Down";
            this._moveDownModButton.Click += new System.EventHandler(this._moveDownModButton_Click);
            // 
            // _moveModUpButton
            // 
            this._moveModUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._moveModUpButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this._moveModUpButton.Location = new System.Drawing.Point(636, 99);
            this._moveModUpButton.Name = "_moveModUpButton";
            this._moveModUpButton.Size = new System.Drawing.Size(111, 23);
            this._moveModUpButton.TabIndex = 3;
            this._moveModUpButton.Text = "Move Up";
            this._moveModUpButton.Click += new System.EventHandler(this._moveModUpButton_Click);
            // 
            // _targetLabel
            // 
            this._targetLabel.AutoSize = true;
            this._targetLabel.Location = new System.Drawing.Point(13, 13);
            this._targetLabel.Name = "_targetLabel";
            this._targetLabel.Size = new System.Drawing.Size(79, 13);
            this._targetLabel.TabIndex = 0;
            this._targetLabel.Text = "Destination file:";
            // 
            // _modesGroupBox
            // 
            this._modesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._modesGroupBox.BorderColor = System.Drawing.Color.Black;
            this._modesGroupBox.Controls.Add(this._gridEX);
            this._modesGroupBox.Controls.Add(this._addModButton);
            this._modesGroupBox.Controls.Add(this._moveModUpButton);
            this._modesGroupBox.Controls.Add(this._removeModButton);
            this._modesGroupBox.Controls.Add(this._moveDownModButton);
            this._modesGroupBox.Location = new System.Drawing.Point(12, 71);
            this._modesGroupBox.Name = "_modesGroupBox";
            this._modesGroupBox.Size = new System.Drawing.Size(763, 356);
            this._modesGroupBox.TabIndex = 3;
            this._modesGroupBox.Text = "Mods:";
            // 
            // _openFileDialog
            // 
            this._openFileDialog.Filter = "Telmero Mod Files (*.amm)|*.amm";
            this._openFileDialog.Title = "Open Telmero Mod";
            // 
            // _saveFileDialog
            // 
            this._saveFileDialog.CreatePrompt = true;
            this._saveFileDialog.Filter = "Telmero Mod Files (*.amm)|*.amm";
            this._saveFileDialog.Title = "Create Telmero Mod";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Official Content file:";
            // 
            // _selectOffContentButton
            // 
            this._selectOffContentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._selectOffContentButton.Location = new System.Drawing.Point(752, 44);
            this._selectOffContentButton.Name = "_selectOffContentButton";
            this._selectOffContentButton.Size = new System.Drawing.Size(23, 23);
            this._selectOffContentButton.TabIndex = 8;
            this._selectOffContentButton.Text = "...";
            this._selectOffContentButton.Click += new System.EventHandler(this._selectOffContentButton_Click);
            // 
            // _offContentEditBox
            // 
            this._offContentEditBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._offContentEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._offContentEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._offContentEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this._offContentEditBox.Location = new System.Drawing.Point(135, 45);
            this._offContentEditBox.MaxLength = 50;
            this._offContentEditBox.Name = "_offContentEditBox";
            this._offContentEditBox.ReadOnly = true;
            this._offContentEditBox.Size = new System.Drawing.Size(611, 20);
            this._offContentEditBox.TabIndex = 7;
            this._offContentEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            // 
            // _openOffContentFileDialog
            // 
            this._openOffContentFileDialog.Filter = "Telmero Official Content Files (*.amo)|*.amo";
            this._openOffContentFileDialog.Title = "Open Telmero Official Content";
            // 
            // MergeForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(787, 489);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._selectOffContentButton);
            this.Controls.Add(this._offContentEditBox);
            this.Controls.Add(this._modesGroupBox);
            this.Controls.Add(this._targetLabel);
            this.Controls.Add(this._selectFileButton);
            this.Controls.Add(this._fileNameEditBox);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.MinimumSize = new System.Drawing.Size(470, 360);
            this.Name = "MergeForm";
            this.Text = "Merge Mods";
            ((System.ComponentModel.ISupportInitialize)(this._gridEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._modesGroupBox)).EndInit();
            this._modesGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.GridEX _gridEX;
        private Janus.Windows.EditControls.UIButton _okButton;
        private Janus.Windows.EditControls.UIButton _cancelButton;
        private Janus.Windows.GridEX.EditControls.EditBox _fileNameEditBox;
        private Janus.Windows.EditControls.UIButton _selectFileButton;
        private Janus.Windows.EditControls.UIButton _addModButton;
        private Janus.Windows.EditControls.UIButton _removeModButton;
        private Janus.Windows.EditControls.UIButton _moveDownModButton;
        private Janus.Windows.EditControls.UIButton _moveModUpButton;
        private System.Windows.Forms.Label _targetLabel;
        private Janus.Windows.EditControls.UIGroupBox _modesGroupBox;
        private System.Windows.Forms.OpenFileDialog _openFileDialog;
        private System.Windows.Forms.SaveFileDialog _saveFileDialog;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton _selectOffContentButton;
        private Janus.Windows.GridEX.EditControls.EditBox _offContentEditBox;
        private System.Windows.Forms.OpenFileDialog _openOffContentFileDialog;
    }
}
