/*
 * Treats two MRelListaProcesso rows as equal when their cdProcesso matches. This lets sets,
 * dictionaries and LINQ set operations that are given this comparer collapse rows of the same
 * process.
 */
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages
{
    public class MRelListaProcessoEqualityComparer : IEqualityComparer<MRelListaProcesso>
    {
        #region IEqualityComparer<MRelListaProcesso> Members

        /// <summary>
        /// Compares only cdProcesso and dereferences both arguments, so each must be non-null.
        /// </summary>
        public bool Equals(MRelListaProcesso x, MRelListaProcesso y)
        {
            if (x.cdProcesso == y.cdProcesso)
                return true;

            return false;
        }

        /// <summary>
        /// Hashes the same single field used by Equals, which keeps equal rows in the same bucket.
        /// </summary>
        public int GetHashCode(MRelListaProcesso obj)
        {
            return obj.cdProcesso.GetHashCode();
        }

        #endregion
    }
}
