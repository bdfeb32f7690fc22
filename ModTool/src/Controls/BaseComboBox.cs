using System;
using System.ComponentModel;
using ContentModel;
using Janus.Windows.EditControls;

namespace ModTool.Controls
{
	/// <summary>
	/// Combo box of text/value items filled from an enum of the content model or from a list of
	/// types; bound controls read and write its SelectedValue.
	/// </summary>
	public class BaseComboBox : UIComboBox
	{
		private string _enumTypeName = string.Empty;

		/// <summary>
		/// Name of a content model enum, such as "GenderType"; setting it fills the box with that
		/// enum's values. An empty name leaves the items alone.
		/// </summary>
		[DefaultValue("")]
		public string EnumTypeName
		{
			get { return _enumTypeName; }
			set
			{
				_enumTypeName = value ?? string.Empty;
				Type enumType = _enumTypeName.Length == 0 ? null : TypeResolver.GetType(_enumTypeName);
				if (enumType != null && enumType.IsEnum)
					FillByEnum(enumType);
			}
		}

		/// <summary>
		/// One item per enum value, shown by its display name.
		/// </summary>
		public void FillByEnum(Type enumType)
		{
			Items.Clear();
			foreach (object value in Enum.GetValues(enumType))
				Items.Add(EnumHelper.GetStringByEnumValue(enumType, value), value);
			SelectFirst();
		}

		/// <summary>
		/// One item per type, shown by its display name; the value is the type.
		/// </summary>
		public void FillByTypes(Type[] types)
		{
			Items.Clear();
			foreach (Type type in types)
				Items.Add(TypeResolver.GetDisplayName(type), type);
			SelectFirst();
		}

		/// <summary>
		/// One item per dictionary type of the content model, such as "Spell" for SpellType.
		/// </summary>
		public void FillByDictionaryTypes()
		{
			Items.Clear();
			foreach (Type type in TypeResolver.GetDictionaryTypeList())
				Items.Add(TypeResolver.GetDictionaryDisplayName(type), type);
			SelectFirst();
		}

		private void SelectFirst()
		{
			if (Items.Count > 0)
				SelectedIndex = 0;
		}
	}
}
