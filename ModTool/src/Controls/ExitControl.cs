/*
 * Builds a thirteen-page tabbed editor, each page holding one child editor docked to fill it. Each
 * child is registered with the inherited _bindingManager under a property path: "this" for the
 * edited object, or a member such as "Description". List editors also get a collection property
 * and an item type name.
 */
using Janus.Windows.UI.Tab;

namespace ModTool.Controls
{
    public class ExitControl : EditControl
    {
        private System.ComponentModel.IContainer components;       
        private UITab _uiTab;
        private UITabPage _generalTabPage;
        private UITabPage _mainTextTabPage;
        private UITabPage _prerequisitesTabPage;
        private PrerequisiteAddControl _prerequisitesAddControl;
        private UITabPage _successTextTabPage;
        private UITabPage _failureTextTabPage;
        private UITabPage _benefitsTabPage;
        private UITabPage _drawbacksTabPage;
        private UITabPage _complicationTypesTabPage;
        private CreateAddControl _benefitsAddControl;
        private EffectAddControl _drawbacksAddControl;
        private AddControl _complicationTypeAddControl;
        private UITabPage _failureContinuancesTabPage;
        private UITabPage _successContinuancesTabPage;
        private CreateAddControl _successContinuancesAddControl;
        private CreateAddControl _failureContinuancesAddControl;
        private ExitGeneralControl _generalControl;
        private UITabPage _descriptionTabPage;
        private UITabPage _rollsTabPage;
        private HtmlEditControl _descriptionTextControl;
        private CreateAddControl _rollsAddControl;
        private UITabPage _sacrificeTextTabPage;
        private HtmlEditControl _sacrificeTextControl;
        private ExtendedEditor _successTextEditor;
        private ExtendedEditor _mainTextEditor;
        private ExtendedEditor _failureTextEditor;

        public ExitControl()
        {
            InitializeComponent ();
        }        

        /// <summary>
        /// Disposes the container only when called through Dispose, not from a finaliser, then lets
        /// the base class release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }        

        /// <summary>
        /// Layout stays suspended until every page is filled, so sizing runs once. Tabs appear in
        /// TabPages.AddRange order, not page TabIndex order.
        /// </summary>
        private void InitializeComponent()
        {
            _uiTab = new UITab();
            _generalTabPage = new UITabPage();
            _generalControl = new ExitGeneralControl();
            _descriptionTabPage = new UITabPage();
            _descriptionTextControl = new HtmlEditControl();
            _mainTextTabPage = new UITabPage();
            _mainTextEditor = new ExtendedEditor();
            _successTextTabPage = new UITabPage();
            _successTextEditor = new ExtendedEditor();
            _failureTextTabPage = new UITabPage();
            _failureTextEditor = new ExtendedEditor();
            _sacrificeTextTabPage = new UITabPage();
            _sacrificeTextControl = new HtmlEditControl();
            _prerequisitesTabPage = new UITabPage();
            _prerequisitesAddControl = new PrerequisiteAddControl();
            _benefitsTabPage = new UITabPage();
            _benefitsAddControl = new CreateAddControl();
            _drawbacksTabPage = new UITabPage();
            _drawbacksAddControl = new EffectAddControl();
            _complicationTypesTabPage = new UITabPage();
            _complicationTypeAddControl = new AddControl();
            _successContinuancesTabPage = new UITabPage();
            _successContinuancesAddControl = new CreateAddControl();
            _failureContinuancesTabPage = new UITabPage();
            _failureContinuancesAddControl = new CreateAddControl();
            _rollsTabPage = new UITabPage();
            _rollsAddControl = new CreateAddControl();
            ((System.ComponentModel.ISupportInitialize)(_uiTab)).BeginInit();
            _uiTab.SuspendLayout();
            _generalTabPage.SuspendLayout();
            _descriptionTabPage.SuspendLayout();
            _mainTextTabPage.SuspendLayout();
            _successTextTabPage.SuspendLayout();
            _failureTextTabPage.SuspendLayout();
            _sacrificeTextTabPage.SuspendLayout();
            _prerequisitesTabPage.SuspendLayout();
            _benefitsTabPage.SuspendLayout();
            _drawbacksTabPage.SuspendLayout();
            _complicationTypesTabPage.SuspendLayout();
            _successContinuancesTabPage.SuspendLayout();
            _failureContinuancesTabPage.SuspendLayout();
            _rollsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            _uiTab.Controls.Add(_generalTabPage);
            _uiTab.Controls.Add(_descriptionTabPage);
            _uiTab.Controls.Add(_mainTextTabPage);
            _uiTab.Controls.Add(_successTextTabPage);
            _uiTab.Controls.Add(_failureTextTabPage);
            _uiTab.Controls.Add(_sacrificeTextTabPage);
            _uiTab.Controls.Add(_prerequisitesTabPage);
            _uiTab.Controls.Add(_benefitsTabPage);
            _uiTab.Controls.Add(_drawbacksTabPage);
            _uiTab.Controls.Add(_complicationTypesTabPage);
            _uiTab.Controls.Add(_successContinuancesTabPage);
            _uiTab.Controls.Add(_failureContinuancesTabPage);
            _uiTab.Controls.Add(_rollsTabPage);
            _uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            _uiTab.Location = new System.Drawing.Point(0, 0);
            _uiTab.Name = "_uiTab";
            _uiTab.Size = new System.Drawing.Size(1085, 430);
            _uiTab.TabIndex = 1;
            _uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            _generalTabPage,
            _descriptionTabPage,
            _mainTextTabPage,
            _successTextTabPage,
            _failureTextTabPage,
            _sacrificeTextTabPage,
            _prerequisitesTabPage,
            _benefitsTabPage,
            _drawbacksTabPage,
            _complicationTypesTabPage,
            _successContinuancesTabPage,
            _failureContinuancesTabPage,
            _rollsTabPage});
            // 
            // _generalTabPage
            // 
            _generalTabPage.Controls.Add(_generalControl);
            _generalTabPage.Key = "_generalTabPage";
            _generalTabPage.Location = new System.Drawing.Point(1, 21);
            _generalTabPage.Name = "_generalTabPage";
            _generalTabPage.Size = new System.Drawing.Size(1083, 408);
            _generalTabPage.TabIndex = 0;
            _generalTabPage.Text = "General";
            // 
            // _generalControl
            // 
            _generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _generalControl.Location = new System.Drawing.Point(0, 0);
            _generalControl.Name = "_generalControl";
            _bindingManager.SetProperty(_generalControl, "this");
            _generalControl.Size = new System.Drawing.Size(1083, 408);
            _generalControl.TabIndex = 0;
            _generalControl.Validator = null;
            // 
            // _descriptionTabPage
            // 
            _descriptionTabPage.Controls.Add(_descriptionTextControl);
            _descriptionTabPage.Key = "_descriptionTabPage";
            _descriptionTabPage.Location = new System.Drawing.Point(1, 21);
            _descriptionTabPage.Name = "_descriptionTabPage";
            _descriptionTabPage.Size = new System.Drawing.Size(1081, 406);
            _descriptionTabPage.TabIndex = 11;
            _descriptionTabPage.Text = "Description";
            // 
            // _descriptionTextControl
            // 
            _descriptionTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _descriptionTextControl.Location = new System.Drawing.Point(0, 0);
            _descriptionTextControl.Name = "_descriptionTextControl";
            _bindingManager.SetProperty(_descriptionTextControl, "Description");
            _descriptionTextControl.Size = new System.Drawing.Size(1081, 406);
            _descriptionTextControl.TabIndex = 0;
            _descriptionTextControl.Validator = null;
            // 
            // _mainTextTabPage
            // 
            _mainTextTabPage.Controls.Add(_mainTextEditor);
            _mainTextTabPage.Key = "_mainTextTabPage";
            _mainTextTabPage.Location = new System.Drawing.Point(1, 21);
            _mainTextTabPage.Name = "_mainTextTabPage";
            _mainTextTabPage.Size = new System.Drawing.Size(1081, 406);
            _mainTextTabPage.TabIndex = 1;
            _mainTextTabPage.Text = "Main Text";
            // 
            // _mainTextEditor
            // 
            _mainTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            _mainTextEditor.Location = new System.Drawing.Point(0, 0);
            _mainTextEditor.Name = "_mainTextEditor";
            _bindingManager.SetProperty(_mainTextEditor, "this");
            _mainTextEditor.Size = new System.Drawing.Size(1081, 406);
            _mainTextEditor.TabIndex = 0;
            _mainTextEditor.Validator = null;
            // 
            // _successTextTabPage
            // 
            _successTextTabPage.Controls.Add(_successTextEditor);
            _successTextTabPage.Key = "_successTextTabPage";
            _successTextTabPage.Location = new System.Drawing.Point(1, 21);
            _successTextTabPage.Name = "_successTextTabPage";
            _successTextTabPage.Size = new System.Drawing.Size(1083, 408);
            _successTextTabPage.TabIndex = 4;
            _successTextTabPage.Text = "Success Text";
            // 
            // _successTextEditor
            // 
            _successTextEditor.ActorLinksPropertyName = "SuccessActorLinks";
            _successTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            _successTextEditor.Location = new System.Drawing.Point(0, 0);
            _successTextEditor.LoreLinksPropertyName = "SuccessLoreLinks";
            _successTextEditor.Name = "_successTextEditor";
            _bindingManager.SetProperty(_successTextEditor, "this");
            _successTextEditor.PropertyName = "SuccessText";
            _successTextEditor.Size = new System.Drawing.Size(1083, 408);
            _successTextEditor.TabIndex = 0;
            _successTextEditor.Validator = null;
            // 
            // _failureTextTabPage
            // 
            _failureTextTabPage.Controls.Add(_failureTextEditor);
            _failureTextTabPage.Key = "_failureTextTabPage";
            _failureTextTabPage.Location = new System.Drawing.Point(1, 21);
            _failureTextTabPage.Name = "_failureTextTabPage";
            _failureTextTabPage.Size = new System.Drawing.Size(1083, 408);
            _failureTextTabPage.TabIndex = 5;
            _failureTextTabPage.Text = "Failure Text";
            // 
            // _failureTextEditor
            // 
            _failureTextEditor.ActorLinksPropertyName = "FailureActorLinks";
            _failureTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            _failureTextEditor.Location = new System.Drawing.Point(0, 0);
            _failureTextEditor.LoreLinksPropertyName = "FailureLoreLinks";
            _failureTextEditor.Name = "_failureTextEditor";
            _bindingManager.SetProperty(_failureTextEditor, "this");
            _failureTextEditor.PropertyName = "FailureText";
            _failureTextEditor.Size = new System.Drawing.Size(1083, 408);
            _failureTextEditor.TabIndex = 0;
            _failureTextEditor.Validator = null;
            // 
            // _sacrificeTextTabPage
            // 
            _sacrificeTextTabPage.Controls.Add(_sacrificeTextControl);
            _sacrificeTextTabPage.Key = "_sacrificeTextTabPage";
            _sacrificeTextTabPage.Location = new System.Drawing.Point(1, 21);
            _sacrificeTextTabPage.Name = "_sacrificeTextTabPage";
            _sacrificeTextTabPage.Size = new System.Drawing.Size(1083, 408);
            _sacrificeTextTabPage.TabIndex = 13;
            _sacrificeTextTabPage.Text = "Sacrifice Text";
            // 
            // _sacrificeTextControl
            // 
            _sacrificeTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _sacrificeTextControl.Location = new System.Drawing.Point(0, 0);
            _sacrificeTextControl.Name = "_sacrificeTextControl";
            _bindingManager.SetProperty(_sacrificeTextControl, "SacrificeText");
            _sacrificeTextControl.Size = new System.Drawing.Size(1083, 408);
            _sacrificeTextControl.TabIndex = 2;
            _sacrificeTextControl.Validator = null;
            // 
            // _prerequisitesTabPage
            // 
            _prerequisitesTabPage.Controls.Add(_prerequisitesAddControl);
            _prerequisitesTabPage.Key = "_prerequisitesTabPage";
            _prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
            _prerequisitesTabPage.Name = "_prerequisitesTabPage";
            _prerequisitesTabPage.Size = new System.Drawing.Size(1081, 406);
            _prerequisitesTabPage.TabIndex = 2;
            _prerequisitesTabPage.Text = "Prerequisites";
            // 
            // _prerequisitesAddControl
            // 
            _prerequisitesAddControl.AddObjectDelegate = null;
            _prerequisitesAddControl.Caption = "Control Caption";
            _prerequisitesAddControl.DataSource = null;
            _prerequisitesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _prerequisitesAddControl.Location = new System.Drawing.Point(0, 0);
            _prerequisitesAddControl.Name = "_prerequisitesAddControl";
            _prerequisitesAddControl.ObjectTypeName = "PrerequisiteItem";
            _bindingManager.SetProperty(_prerequisitesAddControl, "Prerequisite");
            _prerequisitesAddControl.PropertyName = "Items";
            _prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
            _prerequisitesAddControl.RemoveObjectDelegate = null;
            _prerequisitesAddControl.RollbackObjectDelegate = null;
            _prerequisitesAddControl.Size = new System.Drawing.Size(1081, 406);
            _prerequisitesAddControl.TabIndex = 0;
            _prerequisitesAddControl.Validator = null;
            // 
            // _benefitsTabPage
            // 
            _benefitsTabPage.Controls.Add(_benefitsAddControl);
            _benefitsTabPage.Key = "_benefitsTabPage";
            _benefitsTabPage.Location = new System.Drawing.Point(1, 21);
            _benefitsTabPage.Name = "_benefitsTabPage";
            _benefitsTabPage.Size = new System.Drawing.Size(1083, 408);
            _benefitsTabPage.TabIndex = 6;
            _benefitsTabPage.Text = "Benefits";
            // 
            // _benefitsAddControl
            // 
            _benefitsAddControl.AddButtonVisible = false;
            _benefitsAddControl.AddObjectDelegate = null;
            _benefitsAddControl.Caption = "Control Caption";
            _benefitsAddControl.DataSource = null;
            _benefitsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _benefitsAddControl.Location = new System.Drawing.Point(0, 0);
            _benefitsAddControl.Name = "_benefitsAddControl";
            _benefitsAddControl.ObjectTypeName = "Benefit";
            _bindingManager.SetProperty(_benefitsAddControl, "this");
            _benefitsAddControl.PropertyName = "Benefits";
            _benefitsAddControl.PropertyNameOfOwner = null;
            _benefitsAddControl.RemoveObjectDelegate = null;
            _benefitsAddControl.RollbackObjectDelegate = null;
            _benefitsAddControl.Size = new System.Drawing.Size(1083, 408);
            _benefitsAddControl.TabIndex = 1;
            _benefitsAddControl.Validator = null;
            // 
            // _drawbacksTabPage
            // 
            _drawbacksTabPage.Controls.Add(_drawbacksAddControl);
            _drawbacksTabPage.Key = "_drawbacksTabPage";
            _drawbacksTabPage.Location = new System.Drawing.Point(1, 21);
            _drawbacksTabPage.Name = "_drawbacksTabPage";
            _drawbacksTabPage.Size = new System.Drawing.Size(1083, 408);
            _drawbacksTabPage.TabIndex = 7;
            _drawbacksTabPage.Text = "Drawbacks";
            // 
            // _drawbacksAddControl
            // 
            _drawbacksAddControl.AddButtonVisible = false;
            _drawbacksAddControl.AddObjectDelegate = null;
            _drawbacksAddControl.Caption = "Control Caption";
            _drawbacksAddControl.DataSource = null;
            _drawbacksAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _drawbacksAddControl.Location = new System.Drawing.Point(0, 0);
            _drawbacksAddControl.Name = "_drawbacksAddControl";
            _drawbacksAddControl.ObjectTypeName = "Effect";
            _bindingManager.SetProperty(_drawbacksAddControl, "this");
            _drawbacksAddControl.PropertyName = "Drawbacks";
            _drawbacksAddControl.PropertyNameOfOwner = null;
            _drawbacksAddControl.RemoveObjectDelegate = null;
            _drawbacksAddControl.RollbackObjectDelegate = null;
            _drawbacksAddControl.Size = new System.Drawing.Size(1083, 408);
            _drawbacksAddControl.TabIndex = 2;
            _drawbacksAddControl.Validator = null;
            // 
            // _complicationTypesTabPage
            // 
            _complicationTypesTabPage.Controls.Add(_complicationTypeAddControl);
            _complicationTypesTabPage.Key = "_complicationTypesTabPage";
            _complicationTypesTabPage.Location = new System.Drawing.Point(1, 21);
            _complicationTypesTabPage.Name = "_complicationTypesTabPage";
            _complicationTypesTabPage.Size = new System.Drawing.Size(1083, 408);
            _complicationTypesTabPage.TabIndex = 8;
            _complicationTypesTabPage.Text = "Complication Types";
            // 
            // _complicationTypeAddControl
            // 
            _complicationTypeAddControl.AddObjectDelegate = null;
            _complicationTypeAddControl.Caption = "Control Caption";
            _complicationTypeAddControl.ChangeButtonVisible = false;
            _complicationTypeAddControl.DataSource = null;
            _complicationTypeAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _complicationTypeAddControl.Location = new System.Drawing.Point(0, 0);
            _complicationTypeAddControl.Name = "_complicationTypeAddControl";
            _complicationTypeAddControl.ObjectTypeName = "ComplicationType";
            _bindingManager.SetProperty(_complicationTypeAddControl, "this");
            _complicationTypeAddControl.PropertyName = "ComplicationTypes";
            _complicationTypeAddControl.PropertyNameOfOwner = null;
            _complicationTypeAddControl.RemoveObjectDelegate = null;
            _complicationTypeAddControl.RollbackObjectDelegate = null;
            _complicationTypeAddControl.Size = new System.Drawing.Size(1083, 408);
            _complicationTypeAddControl.TabIndex = 0;
            _complicationTypeAddControl.Validator = null;
            // 
            // _successContinuancesTabPage
            // 
            _successContinuancesTabPage.Controls.Add(_successContinuancesAddControl);
            _successContinuancesTabPage.Key = "_successContinuancesTabPage";
            _successContinuancesTabPage.Location = new System.Drawing.Point(1, 21);
            _successContinuancesTabPage.Name = "_successContinuancesTabPage";
            _successContinuancesTabPage.Size = new System.Drawing.Size(1083, 408);
            _successContinuancesTabPage.TabIndex = 10;
            _successContinuancesTabPage.Text = "Success Continuances";
            // 
            // _successContinuancesAddControl
            // 
            _successContinuancesAddControl.AddObjectDelegate = null;
            _successContinuancesAddControl.Caption = "Control Caption";
            _successContinuancesAddControl.DataSource = null;
            _successContinuancesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _successContinuancesAddControl.Location = new System.Drawing.Point(0, 0);
            _successContinuancesAddControl.Name = "_successContinuancesAddControl";
            _successContinuancesAddControl.ObjectTypeName = "Continuance";
            _bindingManager.SetProperty(_successContinuancesAddControl, "this");
            _successContinuancesAddControl.PropertyName = "SuccessContinuance";
            _successContinuancesAddControl.PropertyNameOfOwner = null;
            _successContinuancesAddControl.RemoveObjectDelegate = null;
            _successContinuancesAddControl.RollbackObjectDelegate = null;
            _successContinuancesAddControl.Size = new System.Drawing.Size(1083, 408);
            _successContinuancesAddControl.TabIndex = 1;
            _successContinuancesAddControl.Validator = null;
            // 
            // _failureContinuancesTabPage
            // 
            _failureContinuancesTabPage.Controls.Add(_failureContinuancesAddControl);
            _failureContinuancesTabPage.Key = "_failureContinuancesTabPage";
            _failureContinuancesTabPage.Location = new System.Drawing.Point(1, 21);
            _failureContinuancesTabPage.Name = "_failureContinuancesTabPage";
            _failureContinuancesTabPage.Size = new System.Drawing.Size(1083, 408);
            _failureContinuancesTabPage.TabIndex = 9;
            _failureContinuancesTabPage.Text = "Failure Continuances";
            // 
            // _failureContinuancesAddControl
            // 
            _failureContinuancesAddControl.AddObjectDelegate = null;
            _failureContinuancesAddControl.Caption = "Control Caption";
            _failureContinuancesAddControl.DataSource = null;
            _failureContinuancesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _failureContinuancesAddControl.Location = new System.Drawing.Point(0, 0);
            _failureContinuancesAddControl.Name = "_failureContinuancesAddControl";
            _failureContinuancesAddControl.ObjectTypeName = "Continuance";
            _bindingManager.SetProperty(_failureContinuancesAddControl, "this");
            _failureContinuancesAddControl.PropertyName = "FailureContinuance";
            _failureContinuancesAddControl.PropertyNameOfOwner = null;
            _failureContinuancesAddControl.RemoveObjectDelegate = null;
            _failureContinuancesAddControl.RollbackObjectDelegate = null;
            _failureContinuancesAddControl.Size = new System.Drawing.Size(1083, 408);
            _failureContinuancesAddControl.TabIndex = 2;
            _failureContinuancesAddControl.Validator = null;
            // 
            // _rollsTabPage
            // 
            _rollsTabPage.Controls.Add(_rollsAddControl);
            _rollsTabPage.Key = "_rollsTabPage";
            _rollsTabPage.Location = new System.Drawing.Point(1, 21);
            _rollsTabPage.Name = "_rollsTabPage";
            _rollsTabPage.Size = new System.Drawing.Size(1083, 408);
            _rollsTabPage.TabIndex = 12;
            _rollsTabPage.Text = "Rolls";
            // 
            // _rollsAddControl
            // 
            _rollsAddControl.AddObjectDelegate = null;
            _rollsAddControl.Caption = "Control Caption";
            _rollsAddControl.DataSource = null;
            _rollsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _rollsAddControl.Location = new System.Drawing.Point(0, 0);
            _rollsAddControl.Name = "_rollsAddControl";
            _rollsAddControl.ObjectTypeName = "Roll";
            _bindingManager.SetProperty(_rollsAddControl, "this");
            _rollsAddControl.PropertyName = "Rolls";
            _rollsAddControl.PropertyNameOfOwner = null;
            _rollsAddControl.RemoveObjectDelegate = null;
            _rollsAddControl.RollbackObjectDelegate = null;
            _rollsAddControl.Size = new System.Drawing.Size(1083, 408);
            _rollsAddControl.TabIndex = 1;
            _rollsAddControl.Validator = null;
            // 
            // ExitControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(_uiTab);
            this.Name = "ExitControl";
            this.Size = new System.Drawing.Size(1085, 430);
            ((System.ComponentModel.ISupportInitialize)(_uiTab)).EndInit();
            _uiTab.ResumeLayout(false);
            _generalTabPage.ResumeLayout(false);
            _descriptionTabPage.ResumeLayout(false);
            _mainTextTabPage.ResumeLayout(false);
            _successTextTabPage.ResumeLayout(false);
            _failureTextTabPage.ResumeLayout(false);
            _sacrificeTextTabPage.ResumeLayout(false);
            _prerequisitesTabPage.ResumeLayout(false);
            _benefitsTabPage.ResumeLayout(false);
            _drawbacksTabPage.ResumeLayout(false);
            _complicationTypesTabPage.ResumeLayout(false);
            _successContinuancesTabPage.ResumeLayout(false);
            _failureContinuancesTabPage.ResumeLayout(false);
            _rollsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
