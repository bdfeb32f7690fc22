/*
 * Edits a constellation's name and type through controls bound in the designer.
 */
using System.Windows.Forms;
using Storage;
using Base = ContentModel;

namespace ModTool.Controls
{
	public partial class ConstellationGeneralControl : EditControl
	{
		public ConstellationGeneralControl()
		{
			InitializeComponent();
		}
    }
}
