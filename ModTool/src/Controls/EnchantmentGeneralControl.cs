/*
 * Edits an enchantment's key, quality and ward through bound input boxes, and gives the key
 * chooser a single tree, "Lock", when initialized.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Janus.Windows.GridEX;

namespace ModTool.Controls
{
    [ToolboxItem(true)]
    public partial class EnchantmentGeneralControl : EditControl
    {
        public EnchantmentGeneralControl()
        {
            InitializeComponent();
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Set after base initialization, replacing any tree list with one name.
            _keyControl.TreeNames = new List<string> { "Lock" };
        }
    }
}
