namespace ModTool.Controls
{
	public class TopicControl : ModTool.Controls.SkillControl
	{
		#region User interface: Дизайнер

		private System.ComponentModel.IContainer components;

		public TopicControl()
		{
			this.InitializeComponent();
		}

		protected override void Initialize()
		{
			base.Initialize();
			_generalControl.ReseachSkillCheckBox.Visible = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents 
		/// inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(_uiTab)).BeginInit();
			_uiTab.SuspendLayout();
			_generalTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// _generalTabPage
			// 
			this._generalTabPage.Size = new System.Drawing.Size(824, 318);
			// 
			// _generalControl
			// 
			this._bindingManager.SetProperty(this._generalControl, "this");
			this._generalControl.Size = new System.Drawing.Size(824, 318);
			// 
			// TopicControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "TopicControl";
			((System.ComponentModel.ISupportInitialize)(_uiTab)).EndInit();
			_uiTab.ResumeLayout(false);
			_generalTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
