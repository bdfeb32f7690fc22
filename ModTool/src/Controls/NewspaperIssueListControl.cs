/*
 * Lists newspaper issues. EnableButtons is overridden to switch off New and Delete each time it
 * runs, so issues can only be changed or added.
 */
using System.Windows.Forms;
using Storage;
using ContentModel;

namespace ModTool.Controls
{
    public partial class NewspaperIssueListControl : ListControl
    {
        public NewspaperIssueListControl()
        {
            InitializeComponent();
        }

        protected override void EnableButtons()
        {
            _newButton.Enabled = false;
            _deleteButton.Enabled = false;
        }
    }
}
