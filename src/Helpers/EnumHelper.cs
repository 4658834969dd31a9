/*
 * Looks up the display text of a member of enum T by its name. The name is matched ignoring case,
 * then the member's DescriptionAttribute text is returned, or its declared name when it has none.
 */
using System;
using System.Linq;
using System.Reflection;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public static class EnumHelper<T>
    {
        public static string GetEnumDescription(string value)
        {
            Type type = typeof(T);
            // Matching uses current-culture case-insensitive comparison, so "none" finds "None". A
            // T that is not an enum makes Enum.GetNames throw ArgumentException.
            var name = Enum.GetNames(type).Where(f => f.Equals(value, StringComparison.CurrentCultureIgnoreCase)).Select(d => d).FirstOrDefault();

            if (name == null)
            {
                // An unknown name yields an empty string, not null.
                return string.Empty;
            }

            var field = type.GetField(name);
            var customAttributes = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            
            if (customAttributes.Length == 0)
            {
                return name;
            }
            else
            {
                return ((System.ComponentModel.DescriptionAttribute)customAttributes[0]).Description;
            }
        }
    }
}
