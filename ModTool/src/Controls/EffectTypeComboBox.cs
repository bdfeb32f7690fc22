namespace ModTool.Controls
{
	/// <summary>
	/// Combo box of the effect types (EnumTypeName "EffectType").
	/// </summary>
	public class EffectTypeComboBox : BaseComboBox
	{
		/// <summary>
		/// Sorts the items by text; the selected value stays selected (WinForms drops the selection).
		/// </summary>
		public new bool Sorted
		{
			get { return base.Sorted; }
			set
			{
				object selected = SelectedValue;
				base.Sorted = value;
				if (value)
				{
					SelectedValue = selected;
					if (SelectedIndex < 0 && Items.Count > 0) SelectedIndex = 0;
				}
			}
		}
	}
}
