/*
 * Builds an editor for an investigation record as a tab strip of ten pages, each holding one child
 * editor docked to fill it. Each child is tied through the inherited _bindingManager to a path:
 * "this" hands over the whole record, while "Description", "SacrificeText" or "Prerequisite" hand
 * over one member.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Common;
using Storage;



namespace ModTool.Controls
{
    public class InvestigationControl : EditControl
    {
        private IContainer components;

        /// <summary>
        /// Pages appear in the order given to TabPages.AddRange, not by TabIndex, so Description
        /// shows second despite TabIndex 9.
        /// </summary>
        Janus.Windows.UI.Tab.UITab _uiTab;

        Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        Janus.Windows.UI.Tab.UITabPage _mainTextTabPage;
        StoryEditControl _mainTextControl;
        Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
        /// <summary>
        /// Bound to the record's Prerequisite object and edits its "Items" list.
        /// </summary>
        PrerequisiteAddControl _prerequisitesAddControl;
        Janus.Windows.UI.Tab.UITabPage _successTextTabPage;
        Janus.Windows.UI.Tab.UITabPage _failureTextTabPage;
        Janus.Windows.UI.Tab.UITabPage _benefitsTabPage;
        /// <summary>
        /// Benefits and drawbacks editors set AddButtonVisible to false; the rolls editor keeps its
        /// add button.
        /// </summary>
        CreateAddControl _benefitsAddControl;
        Janus.Windows.UI.Tab.UITabPage _drawbacksTabPage;
        EffectAddControl _drawbacksAddControl;
        Janus.Windows.UI.Tab.UITabPage _rollsTabPage;
        CreateAddControl _rollsAddControl;
        Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
        HtmlEditControl _descriptionTextControl;
        StoryGeneralControl _storyGeneralControl;

        Janus.Windows.UI.Tab.UITabPage _sacrificeTextTabPage;
        HtmlEditControl _sacrificeTextControl;
        /// <summary>
        /// Both extended editors take the whole record and pick their text and link lists by name,
        /// such as SuccessText, SuccessActorLinks and SuccessLoreLinks.
        /// </summary>
        ExtendedEditor _successTextEditor;
        ExtendedEditor _failureTextControl;




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only when non-null.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Runs in both cases so the base control frees its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            this._uiTab = new Janus.Windows.UI.Tab.UITab();
            this._generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._storyGeneralControl = new ModTool.Controls.StoryGeneralControl();
            this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._descriptionTextControl = new ModTool.Controls.HtmlEditControl();
            this._mainTextTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._mainTextControl = new ModTool.Controls.StoryEditControl();
            this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
            this._successTextTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._successTextEditor = new ModTool.Controls.ExtendedEditor();
            this._failureTextTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._failureTextControl = new ModTool.Controls.ExtendedEditor();
            this._sacrificeTextTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._sacrificeTextControl = new ModTool.Controls.HtmlEditControl();
            this._benefitsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._benefitsAddControl = new ModTool.Controls.CreateAddControl();
            this._drawbacksTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._drawbacksAddControl = new ModTool.Controls.EffectAddControl();
            this._rollsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this._rollsAddControl = new ModTool.Controls.CreateAddControl();
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
            this._uiTab.SuspendLayout();
            this._generalTabPage.SuspendLayout();
            this._descriptionTabPage.SuspendLayout();
            this._mainTextTabPage.SuspendLayout();
            this._prerequisitesTabPage.SuspendLayout();
            this._successTextTabPage.SuspendLayout();
            this._failureTextTabPage.SuspendLayout();
            this._sacrificeTextTabPage.SuspendLayout();
            this._benefitsTabPage.SuspendLayout();
            this._drawbacksTabPage.SuspendLayout();
            this._rollsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _uiTab
            // 
            this._uiTab.Controls.Add(this._generalTabPage);
            this._uiTab.Controls.Add(this._descriptionTabPage);
            this._uiTab.Controls.Add(this._mainTextTabPage);
            this._uiTab.Controls.Add(this._prerequisitesTabPage);
            this._uiTab.Controls.Add(this._successTextTabPage);
            this._uiTab.Controls.Add(this._failureTextTabPage);
            this._uiTab.Controls.Add(this._sacrificeTextTabPage);
            this._uiTab.Controls.Add(this._benefitsTabPage);
            this._uiTab.Controls.Add(this._drawbacksTabPage);
            this._uiTab.Controls.Add(this._rollsTabPage);
            this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uiTab.Location = new System.Drawing.Point(0, 0);
            this._uiTab.Name = "_uiTab";
            this._uiTab.Size = new System.Drawing.Size(724, 430);
            this._uiTab.TabIndex = 2;
            this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this._generalTabPage,
            this._descriptionTabPage,
            this._mainTextTabPage,
            this._prerequisitesTabPage,
            this._successTextTabPage,
            this._failureTextTabPage,
            this._sacrificeTextTabPage,
            this._benefitsTabPage,
            this._drawbacksTabPage,
            this._rollsTabPage});
            // 
            // _generalTabPage
            // 
            this._generalTabPage.Controls.Add(this._storyGeneralControl);
            this._generalTabPage.Key = "_generalTabPage";
            this._generalTabPage.Location = new System.Drawing.Point(1, 21);
            this._generalTabPage.Name = "_generalTabPage";
            this._generalTabPage.Size = new System.Drawing.Size(722, 408);
            this._generalTabPage.TabIndex = 0;
            this._generalTabPage.Text = "General";
            // 
            // _storyGeneralControl
            // 
            this._storyGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._storyGeneralControl.Location = new System.Drawing.Point(0, 0);
            this._storyGeneralControl.Name = "_storyGeneralControl";
            this._bindingManager.SetProperty(this._storyGeneralControl, "this");
            this._storyGeneralControl.Size = new System.Drawing.Size(722, 408);
            this._storyGeneralControl.TabIndex = 1;
            this._storyGeneralControl.Validator = null;
            // 
            // _descriptionTabPage
            // 
            this._descriptionTabPage.Controls.Add(this._descriptionTextControl);
            this._descriptionTabPage.Key = "_descriptionTabPage";
            this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
            this._descriptionTabPage.Name = "_descriptionTabPage";
            this._descriptionTabPage.Size = new System.Drawing.Size(661, 406);
            this._descriptionTabPage.TabIndex = 9;
            this._descriptionTabPage.Text = "Description";
            // 
            // _descriptionTextControl
            // 
            this._descriptionTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._descriptionTextControl.Location = new System.Drawing.Point(0, 0);
            this._descriptionTextControl.Name = "_descriptionTextControl";
            this._bindingManager.SetProperty(this._descriptionTextControl, "Description");
            this._descriptionTextControl.Size = new System.Drawing.Size(661, 406);
            this._descriptionTextControl.TabIndex = 0;
            this._descriptionTextControl.Validator = null;
            // 
            // _mainTextTabPage
            // 
            this._mainTextTabPage.Controls.Add(this._mainTextControl);
            this._mainTextTabPage.Key = "_mainTextTabPage";
            this._mainTextTabPage.Location = new System.Drawing.Point(1, 21);
            this._mainTextTabPage.Name = "_mainTextTabPage";
            this._mainTextTabPage.Size = new System.Drawing.Size(720, 406);
            this._mainTextTabPage.TabIndex = 1;
            this._mainTextTabPage.Text = "Main Text";
            // 
            // _mainTextControl
            // 
            this._mainTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainTextControl.Location = new System.Drawing.Point(0, 0);
            this._mainTextControl.Name = "_mainTextControl";
            this._bindingManager.SetProperty(this._mainTextControl, "this");
            this._mainTextControl.Size = new System.Drawing.Size(720, 406);
            this._mainTextControl.TabIndex = 0;
            this._mainTextControl.Validator = null;
            // 
            // _prerequisitesTabPage
            // 
            this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
            this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
            this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
            this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
            this._prerequisitesTabPage.Size = new System.Drawing.Size(722, 408);
            this._prerequisitesTabPage.TabIndex = 2;
            this._prerequisitesTabPage.Text = "Prerequisites";
            // 
            // _prerequisitesAddControl
            // 
            this._prerequisitesAddControl.AddObjectDelegate = null;
            this._prerequisitesAddControl.Caption = "Control Caption";
            this._prerequisitesAddControl.DataSource = null;
            this._prerequisitesAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._prerequisitesAddControl.Location = new System.Drawing.Point(0, 0);
            this._prerequisitesAddControl.Name = "_prerequisitesAddControl";
            this._prerequisitesAddControl.ObjectTypeName = "PrerequisiteItem";
            this._bindingManager.SetProperty(this._prerequisitesAddControl, "Prerequisite");
            this._prerequisitesAddControl.PropertyName = "Items";
            this._prerequisitesAddControl.PropertyNameOfOwner = "Prerequisite";
            this._prerequisitesAddControl.RemoveObjectDelegate = null;
            this._prerequisitesAddControl.RollbackObjectDelegate = null;
            this._prerequisitesAddControl.Size = new System.Drawing.Size(722, 408);
            this._prerequisitesAddControl.TabIndex = 0;
            this._prerequisitesAddControl.Validator = null;
            // 
            // _successTextTabPage
            // 
            this._successTextTabPage.Controls.Add(this._successTextEditor);
            this._successTextTabPage.Key = "_successTextTabPage";
            this._successTextTabPage.Location = new System.Drawing.Point(1, 21);
            this._successTextTabPage.Name = "_successTextTabPage";
            this._successTextTabPage.Size = new System.Drawing.Size(720, 406);
            this._successTextTabPage.TabIndex = 4;
            this._successTextTabPage.Text = "Success Text";
            // 
            // _successTextEditor
            // 
            this._successTextEditor.ActorLinksPropertyName = "SuccessActorLinks";
            this._successTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this._successTextEditor.Location = new System.Drawing.Point(0, 0);
            this._successTextEditor.LoreLinksPropertyName = "SuccessLoreLinks";
            this._successTextEditor.Name = "_successTextEditor";
            this._bindingManager.SetProperty(this._successTextEditor, "this");
            this._successTextEditor.PropertyName = "SuccessText";
            this._successTextEditor.Size = new System.Drawing.Size(720, 406);
            this._successTextEditor.TabIndex = 0;
            this._successTextEditor.Validator = null;
            // 
            // _failureTextTabPage
            // 
            this._failureTextTabPage.Controls.Add(this._failureTextControl);
            this._failureTextTabPage.Key = "_failureTextTabPage";
            this._failureTextTabPage.Location = new System.Drawing.Point(1, 21);
            this._failureTextTabPage.Name = "_failureTextTabPage";
            this._failureTextTabPage.Size = new System.Drawing.Size(720, 406);
            this._failureTextTabPage.TabIndex = 5;
            this._failureTextTabPage.Text = "Failure Text";
            // 
            // _failureTextControl
            // 
            this._failureTextControl.ActorLinksPropertyName = "FailureActorLinks";
            this._failureTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._failureTextControl.Location = new System.Drawing.Point(0, 0);
            this._failureTextControl.LoreLinksPropertyName = "FailureLoreLinks";
            this._failureTextControl.Name = "_failureTextControl";
            this._bindingManager.SetProperty(this._failureTextControl, "this");
            this._failureTextControl.PropertyName = "FailureText";
            this._failureTextControl.Size = new System.Drawing.Size(720, 406);
            this._failureTextControl.TabIndex = 0;
            this._failureTextControl.Validator = null;
            // 
            // _sacrificeTextTabPage
            // 
            this._sacrificeTextTabPage.Controls.Add(this._sacrificeTextControl);
            this._sacrificeTextTabPage.Key = "_sacrificeTextTabPage";
            this._sacrificeTextTabPage.Location = new System.Drawing.Point(1, 21);
            this._sacrificeTextTabPage.Name = "_sacrificeTextTabPage";
            this._sacrificeTextTabPage.Size = new System.Drawing.Size(722, 408);
            this._sacrificeTextTabPage.TabIndex = 10;
            this._sacrificeTextTabPage.Text = "Sacrifice Text";
            // 
            // _sacrificeTextControl
            // 
            this._sacrificeTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._sacrificeTextControl.Location = new System.Drawing.Point(0, 0);
            this._sacrificeTextControl.Name = "_sacrificeTextControl";
            this._bindingManager.SetProperty(this._sacrificeTextControl, "SacrificeText");
            this._sacrificeTextControl.Size = new System.Drawing.Size(722, 408);
            this._sacrificeTextControl.TabIndex = 2;
            this._sacrificeTextControl.Validator = null;
            // 
            // _benefitsTabPage
            // 
            this._benefitsTabPage.Controls.Add(this._benefitsAddControl);
            this._benefitsTabPage.Key = "_benefitsTabPage";
            this._benefitsTabPage.Location = new System.Drawing.Point(1, 21);
            this._benefitsTabPage.Name = "_benefitsTabPage";
            this._benefitsTabPage.Size = new System.Drawing.Size(722, 408);
            this._benefitsTabPage.TabIndex = 6;
            this._benefitsTabPage.Text = "Benefits";
            // 
            // _benefitsAddControl
            // 
            this._benefitsAddControl.AddButtonVisible = false;
            this._benefitsAddControl.AddObjectDelegate = null;
            this._benefitsAddControl.Caption = "Control Caption";
            this._benefitsAddControl.DataSource = null;
            this._benefitsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._benefitsAddControl.Location = new System.Drawing.Point(0, 0);
            this._benefitsAddControl.Name = "_benefitsAddControl";
            this._benefitsAddControl.ObjectTypeName = "Benefit";
            this._bindingManager.SetProperty(this._benefitsAddControl, "this");
            this._benefitsAddControl.PropertyName = "Benefits";
            this._benefitsAddControl.PropertyNameOfOwner = null;
            this._benefitsAddControl.RemoveObjectDelegate = null;
            this._benefitsAddControl.RollbackObjectDelegate = null;
            this._benefitsAddControl.Size = new System.Drawing.Size(722, 408);
            this._benefitsAddControl.TabIndex = 1;
            this._benefitsAddControl.Validator = null;
            // 
            // _drawbacksTabPage
            // 
            this._drawbacksTabPage.Controls.Add(this._drawbacksAddControl);
            this._drawbacksTabPage.Key = "_drawbacksTabPage";
            this._drawbacksTabPage.Location = new System.Drawing.Point(1, 21);
            this._drawbacksTabPage.Name = "_drawbacksTabPage";
            this._drawbacksTabPage.Size = new System.Drawing.Size(722, 408);
            this._drawbacksTabPage.TabIndex = 7;
            this._drawbacksTabPage.Text = "Drawbacks";
            // 
            // _drawbacksAddControl
            // 
            this._drawbacksAddControl.AddButtonVisible = false;
            this._drawbacksAddControl.AddObjectDelegate = null;
            this._drawbacksAddControl.Caption = "Control Caption";
            this._drawbacksAddControl.DataSource = null;
            this._drawbacksAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._drawbacksAddControl.Location = new System.Drawing.Point(0, 0);
            this._drawbacksAddControl.Name = "_drawbacksAddControl";
            this._drawbacksAddControl.ObjectTypeName = "Effect";
            this._bindingManager.SetProperty(this._drawbacksAddControl, "this");
            this._drawbacksAddControl.PropertyName = "Drawbacks";
            this._drawbacksAddControl.PropertyNameOfOwner = null;
            this._drawbacksAddControl.RemoveObjectDelegate = null;
            this._drawbacksAddControl.RollbackObjectDelegate = null;
            this._drawbacksAddControl.Size = new System.Drawing.Size(722, 408);
            this._drawbacksAddControl.TabIndex = 2;
            this._drawbacksAddControl.Validator = null;
            // 
            // _rollsTabPage
            // 
            this._rollsTabPage.Controls.Add(this._rollsAddControl);
            this._rollsTabPage.Key = "_rollsTabPage";
            this._rollsTabPage.Location = new System.Drawing.Point(1, 21);
            this._rollsTabPage.Name = "_rollsTabPage";
            this._rollsTabPage.Size = new System.Drawing.Size(722, 408);
            this._rollsTabPage.TabIndex = 8;
            this._rollsTabPage.Text = "Rolls";
            // 
            // _rollsAddControl
            // 
            this._rollsAddControl.AddObjectDelegate = null;
            this._rollsAddControl.Caption = "Control Caption";
            this._rollsAddControl.DataSource = null;
            this._rollsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rollsAddControl.Location = new System.Drawing.Point(0, 0);
            this._rollsAddControl.Name = "_rollsAddControl";
            this._rollsAddControl.ObjectTypeName = "Roll";
            this._bindingManager.SetProperty(this._rollsAddControl, "this");
            this._rollsAddControl.PropertyName = "Rolls";
            this._rollsAddControl.PropertyNameOfOwner = null;
            this._rollsAddControl.RemoveObjectDelegate = null;
            this._rollsAddControl.RollbackObjectDelegate = null;
            this._rollsAddControl.Size = new System.Drawing.Size(722, 408);
            this._rollsAddControl.TabIndex = 0;
            this._rollsAddControl.Validator = null;
            // 
            // InvestigationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._uiTab);
            this.Name = "InvestigationControl";
            this.Size = new System.Drawing.Size(724, 430);
            ((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
            this._uiTab.ResumeLayout(false);
            this._generalTabPage.ResumeLayout(false);
            this._descriptionTabPage.ResumeLayout(false);
            this._mainTextTabPage.ResumeLayout(false);
            this._prerequisitesTabPage.ResumeLayout(false);
            this._successTextTabPage.ResumeLayout(false);
            this._failureTextTabPage.ResumeLayout(false);
            this._sacrificeTextTabPage.ResumeLayout(false);
            this._benefitsTabPage.ResumeLayout(false);
            this._drawbacksTabPage.ResumeLayout(false);
            this._rollsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public InvestigationControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
    }
}
