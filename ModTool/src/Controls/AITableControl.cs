/*
 * Editors for AI tables. The base shows General and Effects tabs and gives the effects list its
 * validator. The Vendetta subclass adds a Goals tab and swaps in its own validator.
 */
namespace ModTool.Controls
{
    public partial class AITableControl : EditControl
    {
        public AITableControl()
        {
            InitializeComponent();
        }

        protected override void Initialize()
        {
            base.Initialize();
            _aIEffectsAddControl.Validator = new Storage.AITableValidator();
        }
    }

    public partial class VendettaAITableControl : AITableControl
    {
        public VendettaAITableControl()
        {
            InitializeComponent();
        }

        protected override void Initialize()
        {
            base.Initialize();
            // This runs after base.Initialize, so it overwrites the validator the base just set.
            _aIEffectsAddControl.Validator = new Storage.VendettaAITableValidator();
        }
    }
}
