/*
 * Edits a complication's general fields through designer bindings. This code adds a
 * ComplicationValidator to the type chooser and enables that chooser only while the Complication
 * box is checked.
 */
using System;
using System.Windows.Forms;
using Storage;
using Base = ContentModel;

namespace ModTool.Controls
{
	public partial class ComplicationGeneralControl : EditControl
	{
		public ComplicationGeneralControl()
		{
			InitializeComponent();
		}

		protected override void Initialize()
		{
			base.Initialize ();
			_complicationTypeControl.Validator = new ComplicationValidator ();
		}

        private void _complicationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is Janus.Windows.EditControls.UICheckBox)
            {
                _complicationTypeControl.Enabled = (sender as Janus.Windows.EditControls.UICheckBox).Checked;
                // Unchecking also clears the chosen type, so the disabled chooser holds no value.
                if (!_complicationTypeControl.Enabled)
                    _complicationTypeControl.CurrentObject = null;
            }
        }
	}
}
