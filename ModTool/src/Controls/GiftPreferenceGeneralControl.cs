/*
 * Once base initialization has run, the gift chooser is limited to the "Gift Preference" tree.
 */
using System.Collections.Generic;

namespace ModTool.Controls
{
  public partial class GiftPreferenceGeneralControl : EditControl
  {
    public GiftPreferenceGeneralControl()
    {
      InitializeComponent();
    }

    protected override void Initialize()
    {
      base.Initialize();

      _giftControl.TreeNames = new List<string> { "Gift Preference" };
    }
  }
}
