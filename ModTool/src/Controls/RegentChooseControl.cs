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

		/// <summary>
		/// The regent is stored through the college's instructors (College.Regent), which the
		/// college does not cascade to: the chosen instructor joins the edit form's transaction,
		/// so the new regent and its IsRegent/College values are saved with the college.
		/// </summary>
		protected override void SetCurrentObject(ContentModel.PersistEntity value)
		{
			if (value != null && FormTransaction != null)
				value = FormTransaction.Attach(value);
			base.SetCurrentObject(value);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// RegentChooseControl
			// 
			this.Name = "RegentChooseControl";
			this.Size = new System.Drawing.Size(337, 27);
			this.ResumeLayout(false);
		}
	}
}
