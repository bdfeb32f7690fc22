/*
 * Edit panel binding an item ability's Threshold number and Ability choice.
 */
using System.Windows.Forms;

namespace ModTool.Controls
{
	public partial class ItemAbilityControl : EditControl
	{
		public ItemAbilityControl()
		{
			InitializeComponent();
		}
	}
}
