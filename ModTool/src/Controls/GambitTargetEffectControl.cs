/*
 * Rebinds the inherited check box to UseSkillLevel and relabels it.
 */
namespace ModTool.Controls
{
    public partial class GambitTargetEffectControl : ForceTargetEffectControl
    {
        public GambitTargetEffectControl()
        {
            InitializeComponent();
        }
    }
}
