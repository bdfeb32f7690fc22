namespace ModTool.Controls
{
    partial class ExtendedEditor
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The static Idle event would otherwise keep calling the disposed editor.
            if (disposing)
                System.Windows.Forms.Application.Idle -= Application_Idle;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._webBrowser = new System.Windows.Forms.WebBrowser();
            this._commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this._commandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.Cut1 = new Janus.Windows.UI.CommandBars.UICommand("Cut");
            this.Copy1 = new Janus.Windows.UI.CommandBars.UICommand("Copy");
            this.Paste1 = new Janus.Windows.UI.CommandBars.UICommand("Paste");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Undo1 = new Janus.Windows.UI.CommandBars.UICommand("Undo");
            this.Redo1 = new Janus.Windows.UI.CommandBars.UICommand("Redo");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Bold1 = new Janus.Windows.UI.CommandBars.UICommand("Bold");
            this.Italic1 = new Janus.Windows.UI.CommandBars.UICommand("Italic");
            this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.CreateObjectLink1 = new Janus.Windows.UI.CommandBars.UICommand("CreateObjectLink");
            this.CreateLoreLink1 = new Janus.Windows.UI.CommandBars.UICommand("CreateLoreLink");
            this.ChangeObjectLink1 = new Janus.Windows.UI.CommandBars.UICommand("ChangeObjectLink");
            this.Cut = new Janus.Windows.UI.CommandBars.UICommand("Cut");
            this.Copy = new Janus.Windows.UI.CommandBars.UICommand("Copy");
            this.Paste = new Janus.Windows.UI.CommandBars.UICommand("Paste");
            this.Undo = new Janus.Windows.UI.CommandBars.UICommand("Undo");
            this.Redo = new Janus.Windows.UI.CommandBars.UICommand("Redo");
            this.Bold = new Janus.Windows.UI.CommandBars.UICommand("Bold");
            this.Italic = new Janus.Windows.UI.CommandBars.UICommand("Italic");
            this.CreateObjectLink = new Janus.Windows.UI.CommandBars.UICommand("CreateObjectLink");
            this.CreateLoreLink = new Janus.Windows.UI.CommandBars.UICommand("CreateLoreLink");
            this.ChangeObjectLink = new Janus.Windows.UI.CommandBars.UICommand("ChangeObjectLink");
            this._panel = new System.Windows.Forms.Panel();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this._splitContainer = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this._titleLabel = new System.Windows.Forms.Label();
            this._titleImageControl = new ImageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this._monogramLabel = new System.Windows.Forms.Label();
            this._monogramImageControl = new ImageControl();
            ((System.ComponentModel.ISupportInitialize)(this._commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._commandBar)).BeginInit();
            this._panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this._splitContainer.Panel1.SuspendLayout();
            this._splitContainer.Panel2.SuspendLayout();
            this._splitContainer.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.AllowNavigation = false;
            this._webBrowser.AllowWebBrowserDrop = false;
            this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._webBrowser.IsWebBrowserContextMenuEnabled = false;
            this._webBrowser.Location = new System.Drawing.Point(0, 26);
            this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.Size = new System.Drawing.Size(631, 281);
            this._webBrowser.TabIndex = 0;
            this._webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this._webBrowser_DocumentCompleted);
            // 
            // _commandManager
            // 
            this._commandManager.BottomRebar = this.BottomRebar1;
            this._commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this._commandBar});
            this._commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Cut,
            this.Copy,
            this.Paste,
            this.Undo,
            this.Redo,
            this.Bold,
            this.Italic,
            this.CreateObjectLink,
            this.CreateLoreLink,
            this.ChangeObjectLink});
            this._commandManager.ContainerControl = this._panel;
            this._commandManager.Id = new System.Guid("1f315699-763a-41f0-9cc1-9169dacd4341");
            this._commandManager.LeftRebar = this.LeftRebar1;
            this._commandManager.RightRebar = this.RightRebar1;
            this._commandManager.ShowShortcutInToolTips = true;
            this._commandManager.TopRebar = this.TopRebar1;
            this._commandManager.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this._commandManager_CommandClick);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this._commandManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 307);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(631, 0);
            this.BottomRebar1.TabIndex = 4;
            // 
            // _commandBar
            // 
            this._commandBar.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this._commandBar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this._commandBar.CommandManager = this._commandManager;
            this._commandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Cut1,
            this.Copy1,
            this.Paste1,
            this.Separator1,
            this.Undo1,
            this.Redo1,
            this.Separator2,
            this.Bold1,
            this.Italic1,
            this.Separator3,
            this.CreateObjectLink1,
            this.CreateLoreLink1,
            this.ChangeObjectLink1});
            this._commandBar.Key = "EditCommandBar";
            this._commandBar.Location = new System.Drawing.Point(0, 0);
            this._commandBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this._commandBar.Name = "_commandBar";
            this._commandBar.RowIndex = 0;
            this._commandBar.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this._commandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this._commandBar.Size = new System.Drawing.Size(220, 26);
            this._commandBar.TabIndex = 0;
            this._commandBar.Text = "CommandBar1";
            // 
            // Cut1
            // 
            this.Cut1.Key = "Cut";
            this.Cut1.Name = "Cut1";
            // 
            // Copy1
            // 
            this.Copy1.Key = "Copy";
            this.Copy1.Name = "Copy1";
            // 
            // Paste1
            // 
            this.Paste1.Key = "Paste";
            this.Paste1.Name = "Paste1";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator";
            this.Separator1.Name = "Separator1";
            // 
            // Undo1
            // 
            this.Undo1.Key = "Undo";
            this.Undo1.Name = "Undo1";
            // 
            // Redo1
            // 
            this.Redo1.Key = "Redo";
            this.Redo1.Name = "Redo1";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator";
            this.Separator2.Name = "Separator2";
            // 
            // Bold1
            // 
            this.Bold1.Key = "Bold";
            this.Bold1.Name = "Bold1";
            // 
            // Italic1
            // 
            this.Italic1.Key = "Italic";
            this.Italic1.Name = "Italic1";
            // 
            // Separator3
            // 
            this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator3.Key = "Separator";
            this.Separator3.Name = "Separator3";
            // 
            // CreateObjectLink1
            // 
            this.CreateObjectLink1.Key = "CreateObjectLink";
            this.CreateObjectLink1.Name = "CreateObjectLink1";
            // 
            // CreateLoreLink1
            // 
            this.CreateLoreLink1.Key = "CreateLoreLink";
            this.CreateLoreLink1.Name = "CreateLoreLink1";
            // 
            // ChangeObjectLink1
            // 
            this.ChangeObjectLink1.Key = "ChangeObjectLink";
            this.ChangeObjectLink1.Name = "ChangeObjectLink1";
            // 
            // Cut
            // 
            this.Cut.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Cut.Key = "Cut";
            this.Cut.Name = "Cut";
            this.Cut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.Cut.Text = "Cut";
            this.Cut.ToolTipText = "Cut";
            // 
            // Copy
            // 
            this.Copy.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Copy.Key = "Copy";
            this.Copy.Name = "Copy";
            this.Copy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.Copy.Text = "Copy";
            this.Copy.ToolTipText = "Copy";
            // 
            // Paste
            // 
            this.Paste.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Paste.Key = "Paste";
            this.Paste.Name = "Paste";
            this.Paste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.Paste.Text = "Paste";
            this.Paste.ToolTipText = "Paste";
            // 
            // Undo
            // 
            this.Undo.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Undo.Key = "Undo";
            this.Undo.Name = "Undo";
            this.Undo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.Undo.Text = "Undo";
            this.Undo.ToolTipText = "Undo";
            // 
            // Redo
            // 
            this.Redo.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Redo.Key = "Redo";
            this.Redo.Name = "Redo";
            this.Redo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
            this.Redo.Text = "Redo";
            this.Redo.ToolTipText = "Redo";
            // 
            // Bold
            // 
            this.Bold.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Bold.Key = "Bold";
            this.Bold.Name = "Bold";
            this.Bold.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
            this.Bold.Text = "Bold";
            this.Bold.ToolTipText = "Bold";
            // 
            // Italic
            // 
            this.Italic.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Italic.Key = "Italic";
            this.Italic.Name = "Italic";
            this.Italic.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            this.Italic.Text = "Italic";
            this.Italic.ToolTipText = "Italic";
            // 
            // CreateObjectLink
            // 
            this.CreateObjectLink.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.CreateObjectLink.Key = "CreateObjectLink";
            this.CreateObjectLink.Name = "CreateObjectLink";
            this.CreateObjectLink.Text = "Create Actor Link";
            this.CreateObjectLink.ToolTipText = "Create Actor Link";
            // 
            // CreateLoreLink
            // 
            this.CreateLoreLink.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.CreateLoreLink.Key = "CreateLoreLink";
            this.CreateLoreLink.Name = "CreateLoreLink";
            this.CreateLoreLink.Text = "Create Lore Link";
            this.CreateLoreLink.ToolTipText = "Create Lore Link";
            // 
            // ChangeObjectLink
            // 
            this.ChangeObjectLink.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.ChangeObjectLink.Key = "ChangeObjectLink";
            this.ChangeObjectLink.Name = "ChangeObjectLink";
            this.ChangeObjectLink.Text = "Change Link";
            this.ChangeObjectLink.ToolTipText = "Change Link";
            // 
            // _panel
            // 
            this._panel.Controls.Add(this._webBrowser);
            this._panel.Controls.Add(this.TopRebar1);
            this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panel.Location = new System.Drawing.Point(0, 0);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(631, 307);
            this._panel.TabIndex = 5;
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this._commandBar});
            this.TopRebar1.CommandManager = this._commandManager;
            this.TopRebar1.Controls.Add(this._commandBar);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(631, 26);
            this.TopRebar1.TabIndex = 0;
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this._commandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 26);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 281);
            this.LeftRebar1.TabIndex = 2;
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this._commandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(631, 26);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 281);
            this.RightRebar1.TabIndex = 3;
            // 
            // _splitContainer
            // 
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._panel);
            this._splitContainer.Size = new System.Drawing.Size(631, 457);
            this._splitContainer.SplitterDistance = 146;
            this._splitContainer.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(631, 146);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._titleLabel);
            this.panel1.Controls.Add(this._titleImageControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(309, 140);
            this.panel1.TabIndex = 0;
            // 
            // _titleLabel
            // 
            this._titleLabel.AutoSize = true;
            this._titleLabel.Location = new System.Drawing.Point(6, 6);
            this._titleLabel.Name = "_titleLabel";
            this._titleLabel.Size = new System.Drawing.Size(62, 13);
            this._titleLabel.TabIndex = 1;
            this._titleLabel.Text = "Title Image:";
            // 
            // _titleImageControl
            // 
            this._titleImageControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._titleImageControl.ImageContent = new byte[0];
            this._titleImageControl.Location = new System.Drawing.Point(0, 16);
            this._titleImageControl.Name = "_titleImageControl";
            this._titleImageControl.Size = new System.Drawing.Size(309, 124);
            this._titleImageControl.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this._monogramLabel);
            this.panel2.Controls.Add(this._monogramImageControl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(318, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(310, 140);
            this.panel2.TabIndex = 1;
            // 
            // _monogramLabel
            // 
            this._monogramLabel.AutoSize = true;
            this._monogramLabel.Location = new System.Drawing.Point(9, 6);
            this._monogramLabel.Name = "_monogramLabel";
            this._monogramLabel.Size = new System.Drawing.Size(92, 13);
            this._monogramLabel.TabIndex = 1;
            this._monogramLabel.Text = "Monogram Image:";
            // 
            // _monogramImageControl
            // 
            this._monogramImageControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._monogramImageControl.ImageContent = new byte[0];
            this._monogramImageControl.Location = new System.Drawing.Point(0, 16);
            this._monogramImageControl.Name = "_monogramImageControl";
            this._monogramImageControl.Size = new System.Drawing.Size(309, 124);
            this._monogramImageControl.TabIndex = 0;
            // 
            // ExtendedEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "ExtendedEditor";
            this.Size = new System.Drawing.Size(631, 457);
            ((System.ComponentModel.ISupportInitialize)(this._commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._commandBar)).EndInit();
            this._panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this._splitContainer.Panel1.ResumeLayout(false);
            this._splitContainer.Panel2.ResumeLayout(false);
            this._splitContainer.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Janus.Windows.UI.CommandBars.UICommandManager _commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar _commandBar;
        private Janus.Windows.UI.CommandBars.UICommand Cut;
        private Janus.Windows.UI.CommandBars.UICommand Copy;
        private Janus.Windows.UI.CommandBars.UICommand Paste;
        private Janus.Windows.UI.CommandBars.UICommand Undo;
        private Janus.Windows.UI.CommandBars.UICommand Redo;
        private Janus.Windows.UI.CommandBars.UICommand Cut1;
        private Janus.Windows.UI.CommandBars.UICommand Copy1;
        private Janus.Windows.UI.CommandBars.UICommand Paste1;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand Undo1;
        private Janus.Windows.UI.CommandBars.UICommand Redo1;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UICommand Bold1;
        private Janus.Windows.UI.CommandBars.UICommand Italic1;
        private Janus.Windows.UI.CommandBars.UICommand Bold;
        private Janus.Windows.UI.CommandBars.UICommand Italic;
        private System.Windows.Forms.Panel _panel;
        private System.Windows.Forms.SplitContainer _splitContainer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label _titleLabel;
        private ImageControl _titleImageControl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label _monogramLabel;
        private ImageControl _monogramImageControl;
        private System.Windows.Forms.WebBrowser _webBrowser;
        private Janus.Windows.UI.CommandBars.UICommand CreateObjectLink;
        private Janus.Windows.UI.CommandBars.UICommand ChangeObjectLink;
        private Janus.Windows.UI.CommandBars.UICommand Separator3;
        private Janus.Windows.UI.CommandBars.UICommand CreateObjectLink1;
        private Janus.Windows.UI.CommandBars.UICommand ChangeObjectLink1;
        private Janus.Windows.UI.CommandBars.UICommand CreateLoreLink;
        private Janus.Windows.UI.CommandBars.UICommand CreateLoreLink1;
    }
}
