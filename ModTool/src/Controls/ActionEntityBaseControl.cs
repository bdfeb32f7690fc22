/*
 * Builds a tabbed editor whose pages bind sub-editors to an action entity's properties through the
 * designer layout.
 */
namespace ModTool.Controls
{
	public partial class ActionEntityBaseControl : EditControl
	{
		public ActionEntityBaseControl()
		{
			InitializeComponent();

		}

		void _uiTab_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
		{

		}

		private void _effectsAddControl_Load(object sender, System.EventArgs e)
		{

		}
	}
}
