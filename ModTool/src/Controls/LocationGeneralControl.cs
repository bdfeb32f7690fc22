/*
 * Edit panel binding a location's name, type, discovery story and numeric fields.
 */
using System.ComponentModel;
namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public partial class LocationGeneralControl : EditControl
	{
		public LocationGeneralControl()
		{
			InitializeComponent();
		}
	}
}
