/*
 * Groups the data of an hours worksheet report: debitable and non-debitable hour rows, hour rows
 * grouped by client relationship, and the office data. Both arrays start empty rather than null,
 * so consumers can iterate them before anything is assigned. Three nested comparers order
 * MPlanilhaHoras rows, each by one of the row's sort-key properties.
 */
using System;
using System.Collections;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptPlanilhaDeHoras
    {
        /// <summary>
        /// Each comparer casts both arguments to MPlanilhaHoras and calls CompareTo on the first
        /// argument's key, so that key must not be null.
        /// </summary>
        public class SortASCBy_Processo : IComparer
        {
            public int Compare(Object x, Object y)
            {
                return ((MPlanilhaHoras)x).SortByProcesso.CompareTo(((MPlanilhaHoras)y).SortByProcesso);
            }
        }

        public class SortASCBy_Cliente : IComparer
        {
            public int Compare(Object x, Object y)
            {
                return ((MPlanilhaHoras)x).SortByCliente.CompareTo(((MPlanilhaHoras)y).SortByCliente);
            }
        }

        public class SortASCBy_HrsRelacionamento : IComparer
        {
            public int Compare(Object x, Object y)
            {
                return ((MPlanilhaHoras)x).SortByHrsRelacionamento.CompareTo(((MPlanilhaHoras)y).SortByHrsRelacionamento);
            }
        }

        /// <summary>
        /// Assigning null replaces the empty default, and consumers would then get null.
        /// </summary>
        private MPlanilhaHoras[] _HorasDebitaveisENaoDebitaveis = new MPlanilhaHoras[0];
        public MPlanilhaHoras[] HorasDebitaveisENaoDebitaveis
        {
            get { return _HorasDebitaveisENaoDebitaveis; }
            set { _HorasDebitaveisENaoDebitaveis = value; }
        }

        private MRptPlanilhaDeHorasRelacionamento[] _HorasRelacionamento = new MRptPlanilhaDeHorasRelacionamento[0];
        public MRptPlanilhaDeHorasRelacionamento[] HorasRelacionamento
        {
            get { return _HorasRelacionamento; }
            set { _HorasRelacionamento = value; }
        }

        /// <summary>
        /// Has no default, so it stays null until assigned.
        /// </summary>
        private MRptDadosDoEscritorio _DadosDoEscritorio;
        public MRptDadosDoEscritorio DadosDoEscritorio
        {
            get { return _DadosDoEscritorio; }
            set { _DadosDoEscritorio = value; }
        }
    }
}
