namespace ModTool.Controls
{
	/// <summary>
	/// Edits one perk of a class: an effect and its magnitude, laid out as a skill's perk.
	/// </summary>
	public class ClazzPerkControl : SkillPerkControl
	{
	}
}
