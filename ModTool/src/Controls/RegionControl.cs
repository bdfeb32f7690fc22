namespace ModTool.Controls
{
	using System.Windows.Forms;

	using ContentModel;

	using Region = ContentModel.Region;

	/// <summary>
	/// Summary description for RegionControl.
	/// </summary>
	public partial class RegionControl : EditControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RegionControl"/> class.
		/// </summary>
		public RegionControl() : base()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
		}
    }
}
