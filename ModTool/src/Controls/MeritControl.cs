using System.Windows.Forms;
using System.ComponentModel;
using Storage;

namespace ModTool.Controls
{
	public partial class MeritControl : EditControl
	{
		/// <summary>
		/// Both tab bindings are registered with the binding manager inside InitializeComponent, so
		/// it must run before any data is loaded.
		/// </summary>
		public MeritControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
	}
}
