namespace ModTool.Controls
{
	public partial class AbilityControl : ActionEntityBaseControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public AbilityControl()
		{
			InitializeComponent();		
		}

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			_talentTabPage = new Janus.Windows.UI.Tab.UITabPage();
			_talentControl = new HtmlEditControl();
			((System.ComponentModel.ISupportInitialize)(_uiTab)).BeginInit();
			_uiTab.SuspendLayout();
			_generalTabPage.SuspendLayout();
			_talentTabPage.SuspendLayout();
			SuspendLayout();
			// 
			// _uiTab
			// 
			_uiTab.Controls.Add(_talentTabPage);
			_uiTab.Size = new System.Drawing.Size(889, 300);
			_uiTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            _talentTabPage});
			_uiTab.Controls.SetChildIndex(_effectsTabPage, 0);
			_uiTab.Controls.SetChildIndex(_prerequisitesTabPage, 0);
			_uiTab.Controls.SetChildIndex(_rollsTabPage, 0);
			_uiTab.Controls.SetChildIndex(_storyAnecdotalDescriptionTabPage, 0);
			_uiTab.Controls.SetChildIndex(_storyActionDescriptionTabPage, 0);
			_uiTab.Controls.SetChildIndex(_practiceTabPage, 0);
			_uiTab.Controls.SetChildIndex(_methodTabPage, 0);
			_uiTab.Controls.SetChildIndex(_descriptionTabPage, 0);
			_uiTab.Controls.SetChildIndex(_talentTabPage, 0);
			_uiTab.Controls.SetChildIndex(_generalTabPage, 0);
			// 
			// _generalTabPage
			// 
			_generalTabPage.Size = new System.Drawing.Size(885, 276);
			_generalControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			_generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_bindingManager.SetProperty(_generalControl, "this");
			_generalControl.Size = new System.Drawing.Size(885, 276);
			// 
			// _rollsTabPage
			// 
			_rollsTabPage.Size = new System.Drawing.Size(887, 278);
			// 
			// _prerequisitesTabPage
			// 
			_prerequisitesTabPage.Size = new System.Drawing.Size(887, 278);
			// 
			// _effectsTabPage
			// 
			_effectsTabPage.Size = new System.Drawing.Size(885, 276);
			// 
			// _talentTabPage
			// 
			_talentTabPage.Controls.Add(_talentControl);
			_talentTabPage.Key = "_talentTabPage";
			_talentTabPage.Location = new System.Drawing.Point(1, 21);
			_talentTabPage.Name = "_talentTabPage";
			_talentTabPage.Size = new System.Drawing.Size(887, 278);
			_talentTabPage.TabIndex = 8;
			_talentTabPage.Text = "Talent";
			// 
			// _talentControl
			// 
			_talentControl.Dock = System.Windows.Forms.DockStyle.Fill;
			_talentControl.Location = new System.Drawing.Point(0, 0);
			_talentControl.Name = "_talentControl";
			_bindingManager.SetProperty(_talentControl, "Talent");
			_talentControl.Size = new System.Drawing.Size(887, 278);
			_talentControl.TabIndex = 0;
			_talentControl.Validator = null;
			// 
			// AbilityControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			Name = "AbilityControl";
			Size = new System.Drawing.Size(889, 300);
			((System.ComponentModel.ISupportInitialize)(_uiTab)).EndInit();
			_uiTab.ResumeLayout(false);
			_generalTabPage.ResumeLayout(false);
			_talentTabPage.ResumeLayout(false);
			ResumeLayout(false);

		}

		#endregion

		private Janus.Windows.UI.Tab.UITabPage _talentTabPage;
		private HtmlEditControl _talentControl;
	}
}
