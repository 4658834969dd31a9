/*
 * Holds a list of filter conditions and can build that list from the untyped parameter objects.
 * Each parameter becomes a typed FilterMessageFieldMatch, and Fields returns the field name of
 * each entry in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TORMETO.LawOffice.Messages.Integracao
{
    [Serializable]
    public class FilterMessageFieldMatchCollection : List<IFilterFieldMatch>
    {
        public string[] Fields
        {
            get
            {
                return this.Select(s => s.Field).ToArray();
            }
        }

        public FilterMessageFieldMatchCollection()
        {
        }

        /// <summary>
        /// Only the type names "System.Int32" and "System.String" are recognised, and any other
        /// Type is dropped without an error. A null Value becomes 0 or an empty string, and a
        /// non-numeric text for an int throws FormatException.
        /// </summary>
        public FilterMessageFieldMatchCollection(FilterMessageFieldMatchParam[] items)
        {
            foreach (FilterMessageFieldMatchParam f in items)
            {
                if (f.Type == typeof(int).FullName)
                {
                    this.Add(new FilterMessageFieldMatch<int>(){ Field = f.Field, Alias = f.Alias, Value = Convert.ToInt32(f.Value), Operator= f.Operator});
                }
                else if (f.Type == typeof(string).FullName)
                {
                    this.Add(new FilterMessageFieldMatch<string>() { Field = f.Field, Alias = f.Alias, Value = Convert.ToString(f.Value), Operator = f.Operator });
                }
            }
        }
    }
}
