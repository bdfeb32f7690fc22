/*
 * Edits a pheme in nine tabs, each bound to one of its properties.
 */
namespace ModTool.Controls
{
    public partial class PhemeControl : EditControl
    {
        public PhemeControl()
        {
            // Creates and binds every tab control; the fields stay null until then.
            InitializeComponent();
        }
    }
}
