namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for BenefitEffectControl.
	/// </summary>
	public partial class BenefitEffectControl : EditControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BenefitEffectControl"/> class.
		/// </summary>
		public BenefitEffectControl()
		{
			this.InitializeComponent();
		}

        private System.Windows.Forms.Label _thresholdLabel;
        /// <summary>
        /// Bound to Threshold. It takes integers only, at most three characters, and starts at 0.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox _thresholdEditBox;
        private ModTool.Controls.EffectChooseControl _effectControl;
        private System.Windows.Forms.Label _effectLabel;
    }
}
