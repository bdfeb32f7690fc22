namespace ModTool.Controls
{
	/// <summary>
	/// List of the calendar's effects (ObjectTypeName "CalendarEffect").
	/// </summary>
	public class CalendarEffectListControl : ListControl
	{
	}
}
