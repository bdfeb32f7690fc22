using System.Collections.Generic;
using System.ComponentModel;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Chooses the value of a prerequisite: a selection item from the same selection tree as the
	/// prerequisite's subject.
	/// </summary>
	public class PrerequisitesValueChooseControl : TreeChooseControl
	{
		private SelectionItem _subject;

		/// <summary>
		/// The subject the value is compared with; the value is chosen from the subject's tree. With
		/// no subject there is no tree to choose from.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SelectionItem Subject
		{
			get { return _subject; }
			set
			{
				_subject = value;
				if (_subject == null || string.IsNullOrEmpty(_subject.SelectionPath))
					TreeNames = null;
				else
					TreeNames = new List<string>(new string[] { SelectionTreeHelper.GetTreeName(_subject.SelectionPath) });
			}
		}
	}
}
