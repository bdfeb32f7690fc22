/*
 * A choose control that adds an existing object through a selection dialog instead of creating
 * one. Initialize hides the New button. AddObject opens an AllParentSkillSelectControl for the
 * current ObjectType and adds whatever the user picks.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Base = ContentModel;

namespace ModTool.Controls
{
	public class AllParentSkillChooseControl : ChooseControl
	{
		public AllParentSkillChooseControl()
		{
			InitializeComponent ();
		}

		protected override void Initialize()
		{
			base.Initialize ();
			NewButtonVisible = false;
		}

		protected override void AddObject()
		{
			Base.PersistEntity selected = CurrentObject;
			SelectControl control = new AllParentSkillSelectControl ();
			control.CollectionObjectType = ObjectType;
			// selected goes in as CurrentObject and comes back through the ref argument. It is
			// added only when the dialog returns OK, so Cancel leaves the collection unchanged.
			if (FormManager.ShowSelectDialog (Transaction, "Add", ObjectType, ref selected, control, false) == DialogResult.OK)
			{
				AddingObject (selected);
			}
		}

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
