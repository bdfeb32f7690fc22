using System.Windows.Forms;
using ContentModel;
using ModTool;
using ModTool.Controls;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for SubSkillChooseControl.
	/// </summary>
	public class SubSkillChooseControl : ChooseControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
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
		#endregion

		public SubSkillChooseControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Runs the base setup first so that hiding the New button is not overridden by it; entries
		/// can only be picked from existing ones, never created here.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			this.NewButtonVisible = false;
		}

		protected override void AddObject()
		{
			ContentModel.PersistEntity skill = this.CurrentObject;
			// A SubSkillSelectControl is used in place of a plain SelectControl, and it is told
			// the collection's element type before the dialog opens.
			SelectControl select = new SubSkillSelectControl();

			select.CollectionObjectType = this.ObjectType;
			// The current object goes in by ref, so on OK it holds the chosen entry; on any other
			// result nothing is added.
			if (FormManager.ShowSelectDialog(this.Transaction, "Add", this.ObjectType, ref skill, select, false) == DialogResult.OK) 
			{
				this.AddingObject(skill);
			}

		}



	}
}
