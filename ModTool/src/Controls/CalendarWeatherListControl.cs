using Janus.Windows.GridEX;

namespace ModTool.Controls
{
	/// <summary>
	/// List of the calendar's weather (ObjectTypeName "CalendarWeather"). Rows show their date's
	/// name.
	/// </summary>
	public class CalendarWeatherListControl : ListControl
	{
		protected override void InitGridColumns()
		{
			base.InitGridColumns();
			foreach (GridEXColumn column in _gridEX.RootTable.Columns)
				column.DataMember = "DateName";
			// Names sort badly ("Athonos 10" before "Athonos 2"); the rows keep the dates' order.
			_gridEX.RootTable.SortKeys.Clear();
		}
	}
}
