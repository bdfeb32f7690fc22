/*
 * Skill picker that takes the list from OneTypeSelectControl's own GetDataSource and passes it
 * again to DataManager.GetList with the type's full name and a filter delegate. The delegate
 * admits only Skill entities that are not CardDraw and whose direct parent, if there is one, is
 * not CardDraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Storage;
using ContentModel;

namespace ModTool.Controls
{
	public class SkillSelectControl : OneTypeSelectControl
	{
		private System.ComponentModel.IContainer components;

		public SkillSelectControl()
		{
			InitializeComponent();
		}

        protected override object GetDataSource(Type dataSourceType)
        {
            return DataManager.GetList(base.GetDataSource(dataSourceType) as System.Collections.IList, dataSourceType.FullName,
                        delegate(PersistEntity skill)
                        {
                            // Example: a non-CardDraw Skill with no parent is kept, and one whose
                            // Parent is CardDraw is dropped. Any entity that is not a Skill is
                            // rejected. Only the direct parent is checked, not grandparents.
                            return skill is Skill && (skill as Skill).SkillType != SkillType.CardDraw &&
                            (((Skill)skill).Parent == null || (((Skill)skill).Parent.SkillType != SkillType.CardDraw));
                        } );
        }

		#region Component Designer generated code
		/// <summary>
		/// Unlike the other panels, components is created in InitializeComponent, so it is disposed
		/// here when disposing is true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
