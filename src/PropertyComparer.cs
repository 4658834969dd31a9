using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Comparador genérico que compara um determinado atributo dos objetos.
    /// Utilizado para, por exemplo, poder efetuar o Distinct() de diversos
    /// itens independentemente do código da referida lista.
    /// </summary>
    /// <typeparam name="T">Tipo do objeto</typeparam>
    public class PropertyComparer<T> : IEqualityComparer<T>
    {
        /// <summary>
        /// Nome da propriedade sendo analisada
        /// </summary>
        private string _propertyName;

        /// <summary>
        /// Delegate que retorna o valor da propriedade de determinado objeto. Pode ter outras aplicações, porém, em nosso caso, era uma forma de tratar um
        /// tipo e uma propriedade desconhecida nos métodos do comparer, uma vez que tratamos os método de forma genéria de múltiplos tipos de objeto.
        /// </summary>
        private static Func<object, string, object> getValueFunc =
            (xIN, xPropertyName) => xIN.GetType().GetProperty(xPropertyName).GetValue((object)xIN, null);

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="name">Nome da propriedade utilizada para comparar os objetos</param>
        public PropertyComparer(string name)
        {
            // Not checked here: a null or empty name makes Equals throw NotSupportedException, and
            // GetHashCode fail on the reflection lookup.
            _propertyName = name;
        }
        
        /// <summary>
        /// Compara dois objetos de determinado tipo baseados no nome da propriedade informada
        /// </summary>
        /// <param name="x">Primeiro objeto</param>
        /// <param name="y">Segundo objeto</param>
        /// <returns>Resultado da comparação</returns>
        public bool Equals(T x, T y)
        {
            // Equality is only defined when a property name is set; otherwise the comparer refuses
            // to answer.
            if (!String.IsNullOrEmpty(_propertyName))
            {
                // Looked up on each object's runtime type. A property that does not exist gives a
                // null PropertyInfo and throws, and a null x or y throws too.
                object xCurVal = getValueFunc(x, _propertyName);
                object yCurVal = getValueFunc(y, _propertyName);

                // Compares through IComparable with invariant culture, so both values must be
                // comparable to each other; two nulls compare equal.
                return Comparer.DefaultInvariant.Compare(xCurVal, yCurVal) == 0;
            }
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Retorna o HashCode do objeto com base na propriedade definida do objeto
        /// </summary>
        /// <param name="obj">Objeto o qual se deseja o HashCode</param>
        /// <returns>HashCode do objeto</returns>
        public int GetHashCode(T obj)
        {
            // Must match Equals, since Distinct groups by hash first. A null property value hashes
            // to zero, as Equals treats nulls as equal.
            object curVal = getValueFunc(obj, _propertyName);
            return curVal == null ? 0 : curVal.GetHashCode();
        }
    }
}
