// Stand-in for the maker's framework (TORMETO.Framework): a value with its display text, as lists bind it.
using System;
using System.ComponentModel;
using System.Reflection;

namespace TORMETO.Framework.Windows.Forms
{
	public class BindListObject
	{
		/// <summary>The display text of an enum member: its [Description] where it has one, else its own name.</summary>
		public static string Translate(Type enumType, string memberName)
		{
			if (enumType == null || memberName == null)
			{
				return memberName;
			}
			FieldInfo field = enumType.GetField(memberName, BindingFlags.Public | BindingFlags.Static);
			if (field == null)
			{
				return memberName;
			}
			DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			return description == null ? memberName : description.Description;
		}
	}
}
