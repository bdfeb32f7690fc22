namespace ModTool.Controls
{
	/// <summary>
	/// List of the calendar's weather (ObjectTypeName "CalendarWeather").
	/// </summary>
	public class CalendarWeatherListControl : ListControl
	{
	}
}
