/*
 * A target-effect editor with an extra Force check box bound to Force.
 */
namespace ModTool.Controls
{
    public partial class ForceTargetEffectControl : TargetEffectControl
    {
        public ForceTargetEffectControl()
        {
            InitializeComponent();
        }
    }
}
