/*
 * Holds one client's group of worksheet hour rows, keyed by cdCliente. Its comparer matches a
 * group against a plain client code.
 */
using System;
using System.Collections;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptPlanilhaDeHorasRelacionamento
    {
        /// <summary>
        /// Compares an element's cdCliente with y, where y must be a boxed int. This fits searches
        /// such as ArrayList.BinarySearch, which passes the element first and the searched value
        /// second, on a list ordered by cdCliente. It cannot sort a list of these objects.
        /// </summary>
        public class SortASCBy_cdCliente : IComparer
        {
            public int Compare(Object x, Object y)
            {
                return ((MRptPlanilhaDeHorasRelacionamento)x).cdCliente.CompareTo((int)y);
            }
        }

        /// <summary>
        /// Starts at int.MinValue rather than 0.
        /// </summary>
        private int _cdCliente = int.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private MPlanilhaHoras[] _PlaHrsRelacionamento;
        public MPlanilhaHoras[] PlaHrsRelacionamento
        {
            get { return _PlaHrsRelacionamento; }
            set { _PlaHrsRelacionamento = value; }
        }
    }
}
