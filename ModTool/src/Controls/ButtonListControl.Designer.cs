using ModTool.Controls;
namespace ModTool.Controls {
	partial class ButtonListControl {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonListControl));
			this._buttonsGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._deleteButtonGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._deleteButton = new Janus.Windows.EditControls.UIButton();
			this._changeButtonGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._changeButton = new Janus.Windows.EditControls.UIButton();
			this._addButtonGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._addButton = new Janus.Windows.EditControls.UIButton();
			this._newButtonGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._newButton = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).BeginInit();
			this._captionGroupBox.SuspendLayout();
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
			this.SuspendLayout();
			// 
			// _gridEX
			// 
			this._gridEX.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
			this._gridEX.DesignTimeLayout = gridEXLayout1;
			this._gridEX.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this._gridEX.Size = new System.Drawing.Size(511, 365);
			this._gridEX.BindingContextChanged += new System.EventHandler(this._gridEX_BindingContextChanged);
			this._gridEX.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this._gridEX_RowDoubleClick);
			// 
			// _buttonsGroupBox
			// 
			this._buttonsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._buttonsGroupBox.Controls.Add(this._deleteButtonGroupBox);
			this._buttonsGroupBox.Controls.Add(this._changeButtonGroupBox);
			this._buttonsGroupBox.Controls.Add(this._addButtonGroupBox);
			this._buttonsGroupBox.Controls.Add(this._newButtonGroupBox);
			this._buttonsGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this._buttonsGroupBox.Location = new System.Drawing.Point(517, 30);
			this._buttonsGroupBox.Name = "_buttonsGroupBox";
			this._buttonsGroupBox.Size = new System.Drawing.Size(80, 118);
			this._buttonsGroupBox.TabIndex = 6;
			// 
			// _deleteButtonGroupBox
			// 
			this._deleteButtonGroupBox.Controls.Add(this._deleteButton);
			this._deleteButtonGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this._deleteButtonGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this._deleteButtonGroupBox.Location = new System.Drawing.Point(0, 87);
			this._deleteButtonGroupBox.Name = "_deleteButtonGroupBox";
			this._deleteButtonGroupBox.Size = new System.Drawing.Size(80, 29);
			this._deleteButtonGroupBox.TabIndex = 3;
			// 
			// _deleteButton
			// 
			this._deleteButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			this._deleteButton.ImageSize = new System.Drawing.Size(12, 12);
			this._deleteButton.Location = new System.Drawing.Point(3, 3);
			this._deleteButton.Name = "_deleteButton";
			this._deleteButton.Size = new System.Drawing.Size(75, 23);
			this._deleteButton.TabIndex = 2;
			this._deleteButton.Text = "Delete";
			this._deleteButton.ToolTipText = "Delete";
			this._deleteButton.Click += new System.EventHandler(this._deleteButton_Click);
			// 
			// _changeButtonGroupBox
			// 
			this._changeButtonGroupBox.Controls.Add(this._changeButton);
			this._changeButtonGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this._changeButtonGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this._changeButtonGroupBox.Location = new System.Drawing.Point(0, 58);
			this._changeButtonGroupBox.Name = "_changeButtonGroupBox";
			this._changeButtonGroupBox.Size = new System.Drawing.Size(80, 29);
			this._changeButtonGroupBox.TabIndex = 2;
			// 
			// _changeButton
			// 
			this._changeButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			this._changeButton.ImageSize = new System.Drawing.Size(12, 12);
			this._changeButton.Location = new System.Drawing.Point(3, 3);
			this._changeButton.Name = "_changeButton";
			this._changeButton.Size = new System.Drawing.Size(75, 23);
			this._changeButton.TabIndex = 1;
			this._changeButton.Text = "Change";
			this._changeButton.ToolTipText = "Change";
			this._changeButton.Click += new System.EventHandler(this._changeButton_Click);
			// 
			// _addButtonGroupBox
			// 
			this._addButtonGroupBox.Controls.Add(this._addButton);
			this._addButtonGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this._addButtonGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this._addButtonGroupBox.Location = new System.Drawing.Point(0, 29);
			this._addButtonGroupBox.Name = "_addButtonGroupBox";
			this._addButtonGroupBox.Size = new System.Drawing.Size(80, 29);
			this._addButtonGroupBox.TabIndex = 1;
			// 
			// _addButton
			// 
			this._addButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			this._addButton.ImageSize = new System.Drawing.Size(12, 12);
			this._addButton.Location = new System.Drawing.Point(3, 3);
			this._addButton.Name = "_addButton";
			this._addButton.Size = new System.Drawing.Size(75, 23);
			this._addButton.TabIndex = 1;
			this._addButton.Text = "Add";
			this._addButton.ToolTipText = "Add";
			this._addButton.Click += new System.EventHandler(this._addButton_Click);
			// 
			// _newButtonGroupBox
			// 
			this._newButtonGroupBox.Controls.Add(this._newButton);
			this._newButtonGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this._newButtonGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this._newButtonGroupBox.Location = new System.Drawing.Point(0, 0);
			this._newButtonGroupBox.Name = "_newButtonGroupBox";
			this._newButtonGroupBox.Size = new System.Drawing.Size(80, 29);
			this._newButtonGroupBox.TabIndex = 0;
			// 
			// _newButton
			// 
			this._newButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			this._newButton.ImageSize = new System.Drawing.Size(12, 12);
			this._newButton.Location = new System.Drawing.Point(3, 3);
			this._newButton.Name = "_newButton";
			this._newButton.Size = new System.Drawing.Size(75, 23);
			this._newButton.TabIndex = 0;
			this._newButton.Text = "Add New";
			this._newButton.ToolTipText = "Add New";
			this._newButton.Click += new System.EventHandler(this._newButton_Click);
			// 
			// ButtonListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._buttonsGroupBox);
			this.Name = "ButtonListControl";
			this.Controls.SetChildIndex(this._buttonsGroupBox, 0);
			this.Controls.SetChildIndex(this._captionGroupBox, 0);
			this.Controls.SetChildIndex(this._gridEX, 0);
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).EndInit();
			this._captionGroupBox.ResumeLayout(false);
			this._captionGroupBox.PerformLayout();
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
			this.ResumeLayout(false);

		}

		#endregion

		protected Janus.Windows.EditControls.UIGroupBox _buttonsGroupBox;
		protected Janus.Windows.EditControls.UIGroupBox _deleteButtonGroupBox;
		protected Janus.Windows.EditControls.UIGroupBox _changeButtonGroupBox;
		protected Janus.Windows.EditControls.UIGroupBox _addButtonGroupBox;
		protected Janus.Windows.EditControls.UIButton _addButton;
		protected Janus.Windows.EditControls.UIGroupBox _newButtonGroupBox;
		protected Janus.Windows.EditControls.UIButton _newButton;
		protected Janus.Windows.EditControls.UIButton _deleteButton;
		protected Janus.Windows.EditControls.UIButton _changeButton;


	}
}
