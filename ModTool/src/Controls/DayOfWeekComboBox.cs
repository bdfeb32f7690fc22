namespace ModTool.Controls
{
	/// <summary>
	/// Combo box of the days of the week (EnumTypeName "DayOfWeekAM").
	/// </summary>
	public class DayOfWeekComboBox : BaseComboBox
	{
	}
}
