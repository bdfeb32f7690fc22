using System;
using System.Reflection;
using System.Text;

namespace ModTool
{
	/// <summary>
	/// Display names of enum values.
	/// </summary>
	public static class EnumHelper
	{
		/// <summary>
		/// Uses the model's resolver class for the enum (such as DaysAMResolver.GetName) when there is
		/// one; otherwise splits the value name into words, so "NotEqual" gives "Not Equal".
		/// </summary>
		public static string GetStringByEnumValue(Type enumType, object value)
		{
			object enumValue = Enum.ToObject(enumType, value);
			Type resolver = enumType.Assembly.GetType(enumType.FullName + "Resolver");
			MethodInfo getName = resolver == null ? null : resolver.GetMethod("GetName", new Type[] { enumType });
			if (getName != null && getName.IsStatic)
				return (string)getName.Invoke(null, new object[] { enumValue });

			string name = enumValue.ToString();
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < name.Length; i++)
			{
				if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
					text.Append(' ');
				text.Append(name[i] == '_' ? ' ' : name[i]);
			}
			return text.ToString().Trim();
		}
	}
}
