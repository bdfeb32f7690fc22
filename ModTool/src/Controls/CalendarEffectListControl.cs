using ContentModel;
using Janus.Windows.GridEX;

namespace ModTool.Controls
{
	/// <summary>
	/// List of the calendar's effects (ObjectTypeName "CalendarEffect"). The content is made with
	/// one row for each date and the editor cannot set a date, so there is no New; rows show
	/// their date's name.
	/// </summary>
	public class CalendarEffectListControl : ListControl
	{
		protected override void InitGridColumns()
		{
			base.InitGridColumns();
			foreach (GridEXColumn column in _gridEX.RootTable.Columns)
				column.DataMember = "DateName";
			// Names sort badly ("Athonos 10" before "Athonos 2"); the rows keep the dates' order.
			_gridEX.RootTable.SortKeys.Clear();
		}

		protected override void InternalEnableButtons(PersistEntity ent)
		{
			base.InternalEnableButtons(ent);
			_newButton.Enabled = false;
		}
	}
}
