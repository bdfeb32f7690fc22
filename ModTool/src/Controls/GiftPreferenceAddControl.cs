namespace ModTool.Controls
{
	/// <summary>
	/// List of the gift preferences of a character (ObjectTypeName "GiftPreference"); they are
	/// created here and belong to the character.
	/// </summary>
	public class GiftPreferenceAddControl : CreateAddControl
	{
	}
}
