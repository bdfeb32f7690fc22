namespace ModTool.Controls
{
	/// <summary>
	/// Chooses a top-level skill, picked from the skills that have no parent.
	/// </summary>
	public class ParentSkillChooseControl : AllParentSkillChooseControl
	{
	}
}
