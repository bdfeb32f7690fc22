// Stand-in for the commercial Janus WinForms controls (Janus.Windows.UI, Janus.Windows.UI.Dock):
// the shared enums the designers set.

namespace Janus.Windows.UI
{
	/// <summary>
	/// A boolean that may also inherit its value from the owner.
	/// </summary>
	public enum InheritableBoolean
	{
		Default,
		True,
		False
	}
}

namespace Janus.Windows.UI.Dock
{
	/// <summary>
	/// Visual style of a panel; only recorded.
	/// </summary>
	public enum PanelVisualStyle
	{
		Standard,
		Office2003
	}
}
