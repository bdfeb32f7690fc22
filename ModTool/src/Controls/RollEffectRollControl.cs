/*
 * Edit panel whose designer-built chooser edits the Roll property.
 */
using ContentModel;

namespace ModTool.Controls
{
  public partial class RollEffectRollControl : EditControl
  {
    public RollEffectRollControl()
    {
      InitializeComponent();
    }
  }
}
