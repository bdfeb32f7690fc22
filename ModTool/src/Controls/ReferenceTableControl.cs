/*
 * Builds a two-tab editor for a reference table: a General page and a Columns page whose add
 * control edits the column list. LoadingData adjusts the column limits before it calls
 * base.LoadingData.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ContentModel;

namespace ModTool.Controls
{
    public class ReferenceTableControl : EditControl
    {
        private Janus.Windows.UI.Tab.UITab _uiTab;
        private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        private Janus.Windows.UI.Tab.UITabPage _columnsTabPage;
        /// <summary>
        /// Column list editor; LoadingData changes its minimum and maximum entity counts for
        /// Vendetta tables.
        /// </summary>
        private CreateAddControl _columnsAddControl;
        private ReferenceTableGeneralControl _referenceTableGeneralControl;
        private System.ComponentModel.IContainer components;

        //===========================================================
        protected override void Dispose( bool disposing )
        {
            // Only an explicit dispose releases the container.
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
            _referenceTableGeneralControl = new ModTool.Controls.ReferenceTableGeneralControl();
            _columnsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            _columnsAddControl = new ModTool.Controls.CreateAddControl();
            ( ( System.ComponentModel.ISupportInitialize )( _uiTab ) ).BeginInit();
            _uiTab.SuspendLayout();
            _generalTabPage.SuspendLayout();
            _columnsTabPage.SuspendLayout();
            this.SuspendLayout();
            //
            // _uiTab
            //
            _uiTab.Controls.Add( _generalTabPage );
            _uiTab.Controls.Add( _columnsTabPage );
            _uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            _uiTab.Location = new System.Drawing.Point( 0, 0 );
            _uiTab.Name = "_uiTab";
            _uiTab.Size = new System.Drawing.Size( 450, 250 );
            _uiTab.TabIndex = 1;
            _uiTab.TabPages.AddRange( new Janus.Windows.UI.Tab.UITabPage[] {
            _generalTabPage,
            _columnsTabPage} );
            //
            // _generalTabPage
            //
            _generalTabPage.Controls.Add( _referenceTableGeneralControl );
            _generalTabPage.Key = "_generalTabPage";
            _generalTabPage.Location = new System.Drawing.Point( 1, 21 );
            _generalTabPage.Name = "_generalTabPage";
            _generalTabPage.Size = new System.Drawing.Size( 448, 228 );
            _generalTabPage.TabIndex = 0;
            _generalTabPage.Text = "General";
            //
            // _referenceTableGeneralControl
            //
            _referenceTableGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _referenceTableGeneralControl.Location = new System.Drawing.Point( 0, 0 );
            _referenceTableGeneralControl.Name = "_referenceTableGeneralControl";
            _bindingManager.SetProperty( _referenceTableGeneralControl, "this" );
            _referenceTableGeneralControl.Size = new System.Drawing.Size( 448, 228 );
            _referenceTableGeneralControl.TabIndex = 0;
            _referenceTableGeneralControl.Validator = null;
            //
            // _columnsTabPage
            //
            _columnsTabPage.Controls.Add( _columnsAddControl );
            _columnsTabPage.Key = "_columnsTabPage";
            _columnsTabPage.Location = new System.Drawing.Point( 1, 21 );
            _columnsTabPage.Name = "_columnsTabPage";
            _columnsTabPage.Size = new System.Drawing.Size( 448, 228 );
            _columnsTabPage.TabIndex = 1;
            _columnsTabPage.Text = "Columns";
            //
            // _columnsAddControl
            //
            _columnsAddControl.AddObjectDelegate = null;
            _columnsAddControl.Caption = "Control Caption";
            _columnsAddControl.DataSource = null;
            _columnsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _columnsAddControl.Location = new System.Drawing.Point( 0, 0 );
            _columnsAddControl.Name = "_columnsAddControl";
            _columnsAddControl.ObjectTypeName = "ReferenceColumn";
            _bindingManager.SetProperty( _columnsAddControl, "this" );
            _columnsAddControl.PropertyName = "Columns";
            _columnsAddControl.PropertyNameOfOwner = "ReferenceTable";
            _columnsAddControl.RemoveObjectDelegate = null;
            _columnsAddControl.RollbackObjectDelegate = null;
            _columnsAddControl.Size = new System.Drawing.Size( 448, 228 );
            _columnsAddControl.TabIndex = 0;
            _columnsAddControl.Validator = null;
            //
            // ReferenceTableControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.Controls.Add( _uiTab );
            this.Name = "ReferenceTableControl";
            this.Size = new System.Drawing.Size( 450, 250 );
            ( ( System.ComponentModel.ISupportInitialize )( _uiTab ) ).EndInit();
            _uiTab.ResumeLayout( false );
            _generalTabPage.ResumeLayout( false );
            _columnsTabPage.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        public ReferenceTableControl()
        {
            InitializeComponent();
        }

        //===========================================================
        protected override void LoadingData()
        {
            // The type test runs first, so a null or non-ReferenceTable data object never reaches
            // the cast. Any other table type skips the limit assignments.
            if( DataObject is ReferenceTable && ( ( ReferenceTable )DataObject ).TableType == ReferenceTableType.Vendetta )
            {
                // Min and max both 6 pin a Vendetta table to exactly six columns.
                _columnsAddControl.MinEntityNumber = 6;
                _columnsAddControl.MaxEntityNumber = 6;
            }
            // Called after the limits are set, so the base loading step runs with the Vendetta
            // limits already in place.
            base.LoadingData();
        }
    }
}
