namespace ModTool.Controls
{
    public partial class FavorTargetEffectControl : TargetEffectControl
    {
        public FavorTargetEffectControl()
        {
            // Adds a Use Relationship check box below the inherited sections.
            InitializeComponent();
        }
    }
}
