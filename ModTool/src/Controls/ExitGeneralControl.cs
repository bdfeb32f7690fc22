/*
 * Edits a bound object's name, Location, ExperiencedComplicationsNumber and FamiliarStory through
 * child controls bound in the designer.
 */
using Common;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ExitGeneralControl : EditControl
    {
        public ExitGeneralControl()
        {
            InitializeComponent();
        }
    }
}
