namespace ModTool.Controls
{
	using System.Windows.Forms;

	using ContentModel;

	/// <summary>
	/// Summary description for ActionTypeControl.
	/// </summary>
	public partial class ActionTypeControl : EditControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ActionTypeControl"/> class.
		/// </summary>
		public ActionTypeControl()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
		}

        /// <summary>
        /// These fields live here rather than in the designer file. InitializeComponent creates and
        /// binds each one, so a rename must change both files.
        /// </summary>
        private Janus.Windows.UI.Tab.UITab _uiTab;
        private Janus.Windows.UI.Tab.UITabPage _generalTabPage;
        private Janus.Windows.UI.Tab.UITabPage _visualizationTabPage;
        private NameControl _generalControl;
        private VisualizationControl _visualizationControl;
    }
}
