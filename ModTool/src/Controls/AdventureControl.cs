/*
 * Lays out an adventure editor as one tab control that fills the control and holds seven pages,
 * each hosting a child editor. InitializeComponent registers each child with the inherited
 * _bindingManager under a property path, such as "Title", "Prerequisite" or "this" for the whole
 * object.
 */
using System;
using System.Windows.Forms;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for AdventureControl.
	/// </summary>
	public class AdventureControl : ModTool.Controls.EditControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds every tab page; the order of the AddRange array sets the order the tabs appear in.
		/// </summary>
		private Janus.Windows.UI.Tab.UITab _uiTab;
		private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
		private Janus.Windows.UI.Tab.UITabPage _descriptionTabPage;
		private Janus.Windows.UI.Tab.UITabPage _mainTextTabPage;
		private Janus.Windows.UI.Tab.UITabPage _prerequisitesTabPage;
		private Janus.Windows.UI.Tab.UITabPage _actorsTabPage;
		private Janus.Windows.UI.Tab.UITabPage _exitsTabPage;
		private Janus.Windows.UI.Tab.UITabPage _investigationsTabPage;
		private StoryEditControl _mainTextControl;
		private PrerequisiteAddControl _prerequisitesAddControl;
		private StoryActorAddControl _actorAddControl;
		/// <summary>
		/// Exits and investigations use the same editor type, told apart only by ObjectTypeName and
		/// PropertyName.
		/// </summary>
		private CreateAddControl _exitsAddControl;
		private CreateAddControl _investigationsAddControl;
		private StoryGeneralControl _storyGeneralControl;
		private HtmlEditControl _descriptionTextControl;					
		
		/// <summary>
		/// Child controls and their binding registrations are all created here, during
		/// construction.
		/// </summary>
		public AdventureControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}		

		private void uiTabPage1_Click(object sender, EventArgs e)
		{

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base class always gets to release its
			// own resources.
			base.Dispose( disposing );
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
			this._descriptionTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._descriptionTextControl = new ModTool.Controls.HtmlEditControl();
			this._storyGeneralControl = new ModTool.Controls.StoryGeneralControl();
			this._mainTextTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._mainTextControl = new ModTool.Controls.StoryEditControl();
			this._prerequisitesTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._prerequisitesAddControl = new ModTool.Controls.PrerequisiteAddControl();
			this._actorsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._actorAddControl = new ModTool.Controls.StoryActorAddControl();
			this._exitsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._exitsAddControl = new ModTool.Controls.CreateAddControl();
			this._investigationsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this._investigationsAddControl = new ModTool.Controls.CreateAddControl();
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).BeginInit();
			this._uiTab.SuspendLayout();
			this._generalTabPage.SuspendLayout();
			this._descriptionTabPage.SuspendLayout();
			this._mainTextTabPage.SuspendLayout();
			this._prerequisitesTabPage.SuspendLayout();
			this._actorsTabPage.SuspendLayout();
			this._exitsTabPage.SuspendLayout();
			this._investigationsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiTab
			// 
			this._uiTab.Controls.Add(this._generalTabPage);
			this._uiTab.Controls.Add(this._descriptionTabPage);
			this._uiTab.Controls.Add(this._mainTextTabPage);
			this._uiTab.Controls.Add(this._prerequisitesTabPage);
			this._uiTab.Controls.Add(this._actorsTabPage);
			this._uiTab.Controls.Add(this._exitsTabPage);
			this._uiTab.Controls.Add(this._investigationsTabPage);
			this._uiTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this._uiTab.Location = new System.Drawing.Point(0, 0);
			this._uiTab.Name = "_uiTab";
			this._uiTab.Size = new System.Drawing.Size(450, 300);
			this._uiTab.TabIndex = 0;
			this._uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
																				   this._generalTabPage,
																				   this._descriptionTabPage,
																				   this._mainTextTabPage,
																				   this._prerequisitesTabPage,
																				   this._actorsTabPage,
																				   this._exitsTabPage,
																				   this._investigationsTabPage});
			// 
			// _descriptionTabPage
			// 
			this._descriptionTabPage.Controls.Add(this._descriptionTextControl);
			this._descriptionTabPage.Key = "_descriptionTabPage";
			this._descriptionTabPage.Location = new System.Drawing.Point(1, 21);
			this._descriptionTabPage.Name = "_generalTabPage";
			this._descriptionTabPage.Size = new System.Drawing.Size(448, 278);
			this._descriptionTabPage.TabIndex = 0;
			this._descriptionTabPage.Text = "Title";
			// 
			// _descriptionTextControl
			// 
			this._descriptionTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionTextControl.Location = new System.Drawing.Point(0, 0);
			this._descriptionTextControl.Name = "_descriptionTextControl";
			this._bindingManager.SetProperty(this._descriptionTextControl, "Title");
			this._descriptionTextControl.Size = new System.Drawing.Size(448, 278);
			this._descriptionTextControl.TabIndex = 0;
			this._descriptionTextControl.Validator = null;
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Controls.Add(this._storyGeneralControl);
			this._generalTabPage.Key = "_generalTabPage";
			this._generalTabPage.Location = new System.Drawing.Point(1, 21);
			this._generalTabPage.Name = "_generalTabPage";
			this._generalTabPage.Size = new System.Drawing.Size(448, 278);			
			this._generalTabPage.TabIndex = 0;
			this._generalTabPage.Text = "General";
			// 
			// _storyGeneralControl
			// 
			this._storyGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._storyGeneralControl.Location = new System.Drawing.Point(0, 0);
			this._storyGeneralControl.Name = "_storyGeneralControl";
			this._bindingManager.SetProperty(this._storyGeneralControl, "this");
			this._storyGeneralControl.Size = new System.Drawing.Size(448, 278);
			this._storyGeneralControl.TabIndex = 0;
			this._storyGeneralControl.Validator = null;
			// 
			// _mainTextTabPage
			// 
			this._mainTextTabPage.Controls.Add(this._mainTextControl);
			this._mainTextTabPage.Key = "_mainTextTabPage";
			this._mainTextTabPage.Location = new System.Drawing.Point(1, 21);
			this._mainTextTabPage.Name = "_mainTextTabPage";
			this._mainTextTabPage.Size = new System.Drawing.Size(448, 278);
			this._mainTextTabPage.TabIndex = 1;
			this._mainTextTabPage.Text = "Main Text";
			// 
			// _mainTextControl
			// 
			this._mainTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._mainTextControl.Location = new System.Drawing.Point(0, 0);
			this._mainTextControl.Name = "_mainTextControl";
			this._bindingManager.SetProperty(this._mainTextControl, "this");
			this._mainTextControl.Size = new System.Drawing.Size(448, 278);
			this._mainTextControl.TabIndex = 0;
			this._mainTextControl.Validator = null;
			// 
			// _prerequisitesTabPage
			// 
			this._prerequisitesTabPage.Controls.Add(this._prerequisitesAddControl);
			this._prerequisitesTabPage.Key = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Location = new System.Drawing.Point(1, 21);
			this._prerequisitesTabPage.Name = "_prerequisitesTabPage";
			this._prerequisitesTabPage.Size = new System.Drawing.Size(448, 278);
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
			this._prerequisitesAddControl.Size = new System.Drawing.Size(448, 278);
			this._prerequisitesAddControl.TabIndex = 0;
			this._prerequisitesAddControl.Validator = null;
			// 
			// _actorsTabPage
			// 
			this._actorsTabPage.Controls.Add(this._actorAddControl);
			this._actorsTabPage.Key = "_actorsTabPage";
			this._actorsTabPage.Location = new System.Drawing.Point(1, 21);
			this._actorsTabPage.Name = "_actorsTabPage";
			this._actorsTabPage.Size = new System.Drawing.Size(448, 278);
			this._actorsTabPage.TabIndex = 3;
			this._actorsTabPage.Text = "Actors";
			// 
			// _actorAddControl
			// 
			this._actorAddControl.AddButtonVisible = false;
			this._actorAddControl.AddObjectDelegate = null;
			this._actorAddControl.Caption = "Control Caption";
			this._actorAddControl.DataSource = null;
			this._actorAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._actorAddControl.Location = new System.Drawing.Point(0, 0);
			this._actorAddControl.Name = "_actorAddControl";
			this._actorAddControl.ObjectTypeName = "StoryActor";
			this._bindingManager.SetProperty(this._actorAddControl, "this");
			this._actorAddControl.PropertyName = "AllActors";
			this._actorAddControl.PropertyNameOfOwner = "Story";
			this._actorAddControl.RemoveObjectDelegate = null;
			this._actorAddControl.RollbackObjectDelegate = null;
			this._actorAddControl.Size = new System.Drawing.Size(448, 278);
			this._actorAddControl.TabIndex = 0;
			this._actorAddControl.Validator = null;
			// 
			// _exitsTabPage
			// 
			this._exitsTabPage.Controls.Add(this._exitsAddControl);
			this._exitsTabPage.Key = "_exitsTabPage";
			this._exitsTabPage.Location = new System.Drawing.Point(1, 21);
			this._exitsTabPage.Name = "_exitsTabPage";
			this._exitsTabPage.Size = new System.Drawing.Size(446, 276);
			this._exitsTabPage.TabIndex = 4;
			this._exitsTabPage.Text = "Exits";
			// 
			// _exitsAddControl
			// 
			this._exitsAddControl.AddButtonVisible = false;
			this._exitsAddControl.AddObjectDelegate = null;
			this._exitsAddControl.Caption = "Control Caption";
			this._exitsAddControl.DataSource = null;
			this._exitsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._exitsAddControl.Location = new System.Drawing.Point(0, 0);
			this._exitsAddControl.Name = "_exitsAddControl";
			this._exitsAddControl.ObjectTypeName = "Exit";
			this._bindingManager.SetProperty(this._exitsAddControl, "this");
			this._exitsAddControl.PropertyName = "Exits";
			this._exitsAddControl.PropertyNameOfOwner = "Adventure";
			this._exitsAddControl.RemoveObjectDelegate = null;
			this._exitsAddControl.RollbackObjectDelegate = null;
			this._exitsAddControl.Size = new System.Drawing.Size(446, 276);
			this._exitsAddControl.TabIndex = 0;
			this._exitsAddControl.Validator = null;
			// 
			// _investigationsTabPage
			// 
			this._investigationsTabPage.Controls.Add(this._investigationsAddControl);
			this._investigationsTabPage.Key = "_investigationsTabPage";
			this._investigationsTabPage.Location = new System.Drawing.Point(1, 21);
			this._investigationsTabPage.Name = "_investigationsTabPage";
			this._investigationsTabPage.Size = new System.Drawing.Size(446, 276);
			this._investigationsTabPage.TabIndex = 5;
			this._investigationsTabPage.Text = "Investigations";
			// 
			// _investigationsAddControl
			// 
			this._investigationsAddControl.AddButtonVisible = false;
			this._investigationsAddControl.AddObjectDelegate = null;
			this._investigationsAddControl.Caption = "Control Caption";
			this._investigationsAddControl.DataSource = null;
			this._investigationsAddControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._investigationsAddControl.Location = new System.Drawing.Point(0, 0);
			this._investigationsAddControl.Name = "_investigationsAddControl";
			this._investigationsAddControl.ObjectTypeName = "Investigation";
			this._bindingManager.SetProperty(this._investigationsAddControl, "this");
			this._investigationsAddControl.PropertyName = "Investigations";
			this._investigationsAddControl.PropertyNameOfOwner = "Adventure";
			this._investigationsAddControl.RemoveObjectDelegate = null;
			this._investigationsAddControl.RollbackObjectDelegate = null;
			this._investigationsAddControl.Size = new System.Drawing.Size(446, 276);
			this._investigationsAddControl.TabIndex = 1;
			this._investigationsAddControl.Validator = null;
			// 
			// AdventureControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._uiTab);
			this.Name = "AdventureControl";
			this.Size = new System.Drawing.Size(450, 300);
			((System.ComponentModel.ISupportInitialize)(this._uiTab)).EndInit();
			this._uiTab.ResumeLayout(false);
			this._generalTabPage.ResumeLayout(false);
			this._descriptionTabPage.ResumeLayout(false);
			this._mainTextTabPage.ResumeLayout(false);
			this._prerequisitesTabPage.ResumeLayout(false);
			this._actorsTabPage.ResumeLayout(false);
			this._exitsTabPage.ResumeLayout(false);
			this._investigationsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
