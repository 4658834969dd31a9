// Stand-in for the maker's framework (TORMETO.Framework): helpers over arrays of messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace TORMETO.Framework
{
	public class MessageHelper
	{
		/// <summary>The items of an array grouped by the value of one of their properties.</summary>
		public class MessageIdsCollection : IEnumerable
		{
			private readonly Type _elementType;
			private readonly List<object> _keys = new List<object>();
			private readonly Hashtable _groups = new Hashtable();

			public MessageIdsCollection(Array items, string keyProperty)
			{
				_elementType = items == null ? typeof(object) : items.GetType().GetElementType();
				if (items == null)
				{
					return;
				}
				foreach (object item in items)
				{
					object key = ReadValue(item, keyProperty);
					if (key == null)
					{
						continue;
					}
					ArrayList group = (ArrayList)_groups[key];
					if (group == null)
					{
						group = new ArrayList();
						_groups.Add(key, group);
						_keys.Add(key);
					}
					group.Add(item);
				}
			}

			public int Count
			{
				get { return _keys.Count; }
			}

			/// <summary>The items whose key is the one given, as an array of the items' own element type.</summary>
			public Array GetArray(object key)
			{
				ArrayList group = key == null ? null : (ArrayList)_groups[key];
				return group == null ? Array.CreateInstance(_elementType, 0) : group.ToArray(_elementType);
			}

			public object GetFirst(object key)
			{
				ArrayList group = key == null ? null : (ArrayList)_groups[key];
				return group == null ? null : group[0];
			}

			public IEnumerator GetEnumerator()
			{
				foreach (object key in _keys)
				{
					yield return new DictionaryEntry(key, GetArray(key));
				}
			}
		}

		/// <summary>The values of an int field of the items, each value once, in order of appearance.</summary>
		public static int[] GetIntMessageFields(Array items, string field, bool includeMinValue, bool sort)
		{
			List<int> values = new List<int>();
			if (items != null)
			{
				foreach (object item in items)
				{
					object value = ReadValue(item, field);
					if (value == null)
					{
						continue;
					}
					int id = Convert.ToInt32(value);
					if ((includeMinValue || id != int.MinValue) && !values.Contains(id))
					{
						values.Add(id);
					}
				}
			}
			if (sort)
			{
				values.Sort();
			}
			return values.ToArray();
		}

		public static string XMLSerialize(object value, StringWriter writer)
		{
			new XmlSerializer(value.GetType()).Serialize(writer, value);
			return writer.ToString();
		}

		public static T XMLDesserialize<T>(string xml)
		{
			if (string.IsNullOrEmpty(xml))
			{
				return default(T);
			}
			using (StringReader reader = new StringReader(xml))
			{
				return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
			}
		}

		/// <summary>Each item of a base type copied into a new instance of the child type.</summary>
		public static Array BaseToChild(Array items, Type childType)
		{
			if (items == null)
			{
				return null;
			}
			Array result = Array.CreateInstance(childType, items.Length);
			for (int i = 0; i < items.Length; i++)
			{
				object child = Activator.CreateInstance(childType);
				CopyProperties(items.GetValue(i), child);
				result.SetValue(child, i);
			}
			return result;
		}

		/// <summary>Copies each readable property of the source to the writable property of the same name and type on the target.</summary>
		public static void CopyProperties(object source, object target)
		{
			if (source == null || target == null)
			{
				return;
			}
			foreach (PropertyInfo from in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!from.CanRead || from.GetIndexParameters().Length > 0)
				{
					continue;
				}
				PropertyInfo to = target.GetType().GetProperty(from.Name, BindingFlags.Public | BindingFlags.Instance);
				if (to == null || !to.CanWrite || to.GetSetMethod() == null || !to.PropertyType.IsAssignableFrom(from.PropertyType) || to.GetIndexParameters().Length > 0)
				{
					continue;
				}
				to.SetValue(target, from.GetValue(source, null), null);
			}
		}

		private static object ReadValue(object item, string name)
		{
			if (item == null)
			{
				return null;
			}
			Type type = item.GetType();
			PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
			if (property != null)
			{
				return property.GetValue(item, null);
			}
			FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
			return field == null ? null : field.GetValue(item);
		}
	}
}
