/*
 * Describes a filter condition whose value is held as a plain object, together with a Type string
 * naming that value's type. FilterMessageFieldMatchCollection reads Type to build a typed match
 * from each parameter. The comparison itself follows the same steps as the typed version, but uses
 * the boxed value's own Equals.
 */
using System;
using System.Linq;

namespace TORMETO.LawOffice.Messages.Integracao
{
    [Serializable]
    public class FilterMessageFieldMatchParam : IFilterFieldMatch
    {
        public string Field
        {
            get;
            set;
        }

        public FilterOperator Operator
        {
            get;
            set;
        }

        public string Alias
        {
            get;
            set;
        }

        public object Value
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a full type name. The collection compares it against typeof(int).FullName and
        /// typeof(string).FullName, so a short name such as "int" matches neither.
        /// </summary>
        public string Type
        {
            get;
            set;
        }

        /// <summary>
        /// Equality uses the virtual Equals of the boxed Value, so a boxed 5 equals a boxed 5, but
        /// the string "5" does not equal the int 5.
        /// </summary>
        public bool CompareValueFrom(object source)
        {
            if(Operator == FilterOperator.IsNull)
            {
                return source == null;
            }

            if(Operator == FilterOperator.NotIsNull)
            {
                return source != null;
            }

            // For the remaining operators, null on either side is never a match.
            if(Value == null || source == null)
            {
                return false;
            }

            switch(Operator)
            {
                case FilterOperator.Equal:
                    return Value.Equals(source);
                case FilterOperator.NotEqual:
                    return !Value.Equals(source);
                case FilterOperator.Contains:
                    return (source.ToString().Contains(Value.ToString()));
                default:
                    throw new Exception("Operador não suportado. Filter: " + Operator.ToString());
            }
        }
    }
}
