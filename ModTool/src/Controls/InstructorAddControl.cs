using System.ComponentModel;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// List of the instructors of a college, picked from the existing ones. The college's regent
	/// is one of them: removing the regent also clears the regent chooser.
	/// </summary>
	public class InstructorAddControl : AddControl
	{
		private RegentChooseControl _regentControl;

		/// <summary>
		/// The chooser of the college's regent, or null.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RegentChooseControl RegentControl
		{
			get { return _regentControl; }
			set { _regentControl = value; }
		}

		protected override void DeletingObject(Transaction transaction, PersistEntity currentObject)
		{
			base.DeletingObject(transaction, currentObject);
			if (_regentControl != null && _regentControl.CurrentObject == currentObject)
				_regentControl.CurrentObject = null;
		}
	}
}
