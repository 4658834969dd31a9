/*
 * Represents one filter condition whose comparison value has a fixed type T, for testing an
 * incoming value against it with a FilterOperator. CompareValueFrom handles the null tests first
 * and then compares using T's Equals or the ToString forms of both values. Value is exposed twice:
 * as T, and as object through IFilterFieldMatch, so code that works only with the interface can
 * still read and write it.
 */
using System;

namespace TORMETO.LawOffice.Messages.Integracao
{
    [Serializable]
    public class FilterMessageFieldMatch<T> : IFilterFieldMatch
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

        /// <summary>
        /// Setting through the interface casts to T. A value of another type throws
        /// InvalidCastException, and null throws when T is a value type such as int.
        /// </summary>
        object IFilterFieldMatch.Value
        {
            get
            {
                return Value;
            }
            set
            {
                Value = (T)value;
            }
        }

        public T Value
        {
            get;
            set;
        }

        /// <summary>
        /// Equal and NotEqual rely on T's Equals(object), which also checks the runtime type, so an
        /// int Value of 5 does not equal a boxed long 5.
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

            // For the remaining operators, a null on either side never matches, even under
            // NotEqual.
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
                // Contains works on text: a Value of 12 matches a source of 3125 because "3125"
                // contains "12".
                case FilterOperator.Contains:
                    return (source.ToString().Contains(Value.ToString()));
                // Any operator other than IsNull, NotIsNull, Equal, NotEqual and Contains throws
                // here.
                default:
                    throw new Exception("Operador não suportado. Filter: " + Operator.ToString());
            }
        }
    }
}
