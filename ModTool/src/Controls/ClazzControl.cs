/*
 * Tabbed editor whose child controls bind to class properties such as Description.
 */
namespace ModTool.Controls
{
    public partial class ClazzControl : EditControl
    {
        public ClazzControl()
        {
            // Builds the tabs and registers each child's bound property.
            InitializeComponent();
        }
    }
}
