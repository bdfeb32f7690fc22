/*
 * An edit control whose constructor builds the designer layout: a day-of-week picker and a skill
 * chooser.
 */
using System.Windows.Forms;

namespace ModTool.Controls {
    public partial class DetentionSkillControl : ModTool.Controls.EditControl {
        public DetentionSkillControl() {
            InitializeComponent();
        }
    }
}
