namespace ModTool.Controls
{
	/// <summary>
	/// Edits a rumor description that applies to one range of skill levels, laid out as a relationship rumor
	/// description: name and skill level on the first tab, the rumor text on the second.
	/// </summary>
	[System.ComponentModel.ToolboxItem(true)]
	public class SkillRumorDescriptionControl : RelationshipRumorDescriptionControl
	{
		public SkillRumorDescriptionControl()
			: base("Skill Level:", "RumorSkillLevel")
		{
		}
	}
}
