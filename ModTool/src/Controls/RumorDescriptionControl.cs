/*
 * Builds a two-tab editor for a rumor description: a General page with a name control and a Text
 * page with an HTML editor. The name control is registered as "this" and the editor under "Text".
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ContentModel;

namespace ModTool.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public class RumorDescriptionControl : EditControl
    {
        private Janus.Windows.UI.Tab.UITab _uiTab;
        private Janus.Windows.UI.Tab.UITabPage _textTabPage;
        /// <summary>
        /// HTML editor that fills the Text tab.
        /// </summary>
        private HtmlEditControl _textControl;
        private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        private NameControl _generalControl;
        private System.ComponentModel.IContainer components;

        //===========================================================
        protected override void Dispose( bool disposing )
        {
            // Only an explicit dispose releases the container; finalization skips it.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        //===========================================================
        private void InitializeComponent()
        {
            _uiTab = new Janus.Windows.UI.Tab.UITab();
            _generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
            _generalControl = new ModTool.Controls.NameControl();
            _textTabPage = new Janus.Windows.UI.Tab.UITabPage();
            _textControl = new ModTool.Controls.HtmlEditControl();
            ( ( System.ComponentModel.ISupportInitialize )( _uiTab ) ).BeginInit();
            _uiTab.SuspendLayout();
            _generalTabPage.SuspendLayout();
            _textTabPage.SuspendLayout();
            this.SuspendLayout();
            //
            // _uiTab
            //
            _uiTab.Controls.Add( _generalTabPage );
            _uiTab.Controls.Add( _textTabPage );
            _uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            _uiTab.Location = new System.Drawing.Point( 0, 0 );
            _uiTab.Name = "_uiTab";
            _uiTab.Size = new System.Drawing.Size( 453, 358 );
            _uiTab.TabIndex = 0;
            _uiTab.TabPages.AddRange( new Janus.Windows.UI.Tab.UITabPage[] {
            _generalTabPage,
            _textTabPage} );
            //
            // _generalTabPage
            //
            _generalTabPage.Controls.Add( _generalControl );
            _generalTabPage.Key = "_generalTabPage";
            _generalTabPage.Location = new System.Drawing.Point( 1, 21 );
            _generalTabPage.Name = "_generalTabPage";
            _generalTabPage.Size = new System.Drawing.Size( 451, 336 );
            _generalTabPage.TabIndex = 0;
            _generalTabPage.Text = "General";
            //
            // _generalControl
            //
            _generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _generalControl.Location = new System.Drawing.Point( 0, 0 );
            _generalControl.Name = "_generalControl";
            _bindingManager.SetProperty( _generalControl, "this" );
            _generalControl.Size = new System.Drawing.Size( 451, 336 );
            _generalControl.TabIndex = 0;
            _generalControl.Validator = null;
            //
            // _textTabPage
            //
            _textTabPage.Controls.Add( _textControl );
            _textTabPage.Key = "_textTabPage";
            _textTabPage.Location = new System.Drawing.Point( 1, 21 );
            _textTabPage.Name = "_textTabPage";
            _textTabPage.Size = new System.Drawing.Size( 451, 336 );
            _textTabPage.TabIndex = 1;
            _textTabPage.Text = "Text";
            _textControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _textControl.Location = new System.Drawing.Point( 0, 0 );
            _textControl.Name = "_textControl";
            _bindingManager.SetProperty( _textControl, "Text" );
            _textControl.Size = new System.Drawing.Size( 451, 336 );
            _textControl.TabIndex = 0;
            _textControl.Validator = null;
            //
            // RumorDescriptionControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.Controls.Add( _uiTab );
            this.Name = "RumorDescriptionControl";
            this.Size = new System.Drawing.Size( 453, 358 );
            ( ( System.ComponentModel.ISupportInitialize )( _uiTab ) ).EndInit();
            _uiTab.ResumeLayout( false );
            _generalTabPage.ResumeLayout( false );
            _textTabPage.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        public RumorDescriptionControl()
        {
            InitializeComponent();
        }
    }
}
