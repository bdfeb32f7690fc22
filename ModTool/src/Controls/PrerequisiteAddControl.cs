namespace ModTool.Controls
{
	/// <summary>
	/// List of the items of a prerequisite (ObjectTypeName "PrerequisiteItem"); the items are
	/// created here and belong to the prerequisite.
	/// </summary>
	public class PrerequisiteAddControl : CreateAddControl
	{
	}
}
