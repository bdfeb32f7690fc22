/*
 * Designer-built editor whose fields bind to class properties through the binding manager.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ModTool.Controls
{
	[ToolboxItem( true )]
	public partial class ClazzGeneralControl : EditControl
	{
		public ClazzGeneralControl( )
		{
			InitializeComponent();
		}
	}
}
