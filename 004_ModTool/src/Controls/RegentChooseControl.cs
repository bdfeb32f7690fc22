namespace ModTool.Controls
{
	/// <summary>
	/// Chooses the regent of a college, one of its instructors. Removing the regent from the
	/// college's instructors clears this choice (InstructorAddControl).
	/// </summary>
	public class RegentChooseControl : ChooseControl
	{
		public RegentChooseControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// RegentChooseControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "RegentChooseControl";
			this.Size = new System.Drawing.Size(337, 27);
			this.ResumeLayout(false);
		}
	}
}
