/*
 * Edits a spell's rarity through an enum combo box bound in the designer.
 */
using System.Windows.Forms;
using ContentModel;
using Base = ContentModel;
using Storage;

namespace ModTool.Controls
{
    public partial class SpellGeneralControl : EditControl
    {
        public SpellGeneralControl()
        {
            InitializeComponent();
        }
    }
}
