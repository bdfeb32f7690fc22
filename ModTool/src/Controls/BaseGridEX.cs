/*
 * Grid subclass whose constructor sets shared defaults: editable cells, auto-resized columns,
 * regular button style for grid and editors, automatic filtering, hidden group-by box and
 * highlighted selection.
 */
using Janus.Windows.GridEX;

namespace ModTool.Controls
{
	/// <summary>
	/// BaseGridEX.
	/// </summary>
	public class BaseGridEX : GridEX
	{
		public BaseGridEX()
		{
			AllowEdit = InheritableBoolean.True;
			ColumnAutoResize = true;
			this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			FilterMode = FilterMode.Automatic;
			GroupByBoxVisible = false;
			HideSelection = HideSelection.Highlight;
		}
	}
}
