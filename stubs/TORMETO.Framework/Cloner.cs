// Stand-in for the maker's framework (TORMETO.Framework): copies of messages.
using System;
using System.Reflection;

namespace TORMETO.Framework
{
	public static class Cloner
	{
		/// <summary>A copy of the message, of the same runtime type: its fields copied one by one (arrays copied shallowly).</summary>
		public static IMessage CloneMessage(IMessage message)
		{
			if (message == null)
			{
				return null;
			}
			object copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(message, null);
			for (Type type = copy.GetType(); type != null; type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					Array array = field.GetValue(copy) as Array;
					if (array != null)
					{
						field.SetValue(copy, array.Clone());
					}
				}
			}
			return (IMessage)copy;
		}
	}
}
