using System;
using System.Collections;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
    public class MRptAgendaFuncionarioDias
    {
        /// <summary>
        /// DateTime.MinValue marks a day whose date was never set, so SortAscBy_Data puts such days
        /// first.
        /// </summary>
        private DateTime _Data = DateTime.MinValue;
        private MTarefa[] _TarefasDia;
        private MCompromisso[] _CompromissosDia;
        private MAtividadeExterna[] _AtividadesDia;
        private MCompromissoAudiencia[] _AudienciasDia;

        public DateTime Data { get { return _Data; } set { _Data = value; } }
        public MTarefa[] TarefasDia { get { return _TarefasDia; } set { _TarefasDia = value; } }
        public MCompromisso[] CompromissosDia { get { return _CompromissosDia; } set { _CompromissosDia = value; } }
        public MAtividadeExterna[] AtividadesDia { get { return _AtividadesDia; } set { _AtividadesDia = value; } }
        public MCompromissoAudiencia[] AudienciasDia { get { return _AudienciasDia; } set { _AudienciasDia = value; } }

        /// <summary>
        /// Rebuilt on every read, so adding to or removing from the returned list never changes the
        /// four arrays, though it holds the same element instances. A null or empty array adds
        /// nothing, and if all four are null or empty the result is an empty list.
        /// </summary>
        public ArrayList TodosEventos
        {
            get
            {
                ArrayList retorno = new ArrayList();
                if (AtividadesDia != null && AtividadesDia.Length > 0)
                {
                    retorno.AddRange(AtividadesDia);
                }

                if (AudienciasDia != null && AudienciasDia.Length > 0)
                {
                    retorno.AddRange(AudienciasDia);
                }

                if (CompromissosDia != null && CompromissosDia.Length > 0)
                {
                    retorno.AddRange(CompromissosDia);
                }

                if (TarefasDia != null && TarefasDia.Length > 0)
                {
                    retorno.AddRange(TarefasDia);
                }

                // ArrayList.Sort is not stable, so entries with equal times can come out in any
                // order, whatever order the AddRange calls used. With two or more entries, an
                // element of any other type or a null makes the comparer throw and the whole read
                // fails.
                retorno.Sort(new SortAscBy_TodosEventos());

                return retorno;
            }
        }

        public class SortAscBy_Data : IComparer
        {
            public int Compare(object x, object y)
            {
                MRptAgendaFuncionarioDias rptAgendaFuncionarioDiasX = (MRptAgendaFuncionarioDias)x;
                MRptAgendaFuncionarioDias rptAgendaFuncionarioDiasY = (MRptAgendaFuncionarioDias)y;

                return rptAgendaFuncionarioDiasX.Data.CompareTo(rptAgendaFuncionarioDiasY.Data);
            }
        }

        public class SortAscBy_CompromissosDia : IComparer
        {
            public int Compare(object x, object y)
            {
                // Orders by dtCompromisso, not by the dtHrInicioCompromisso that
                // SortAscBy_TodosEventos reads for the same type, so the two sorts can order
                // appointments differently.
                return ((MCompromisso)x).dtCompromisso.CompareTo(((MCompromisso)y).dtCompromisso);
            }
        }

        public class SortAscBy_AtividadesDia : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((MAtividadeExterna)x).dtHora.CompareTo(((MAtividadeExterna)y).dtHora);
            }
        }

        public class SortAscBy_AudienciasDia : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((MCompromissoAudiencia)x).dtHora.CompareTo(((MCompromissoAudiencia)y).dtHora);
            }
        }

        public class SortAscBy_TodosEventos : IComparer
        {
            /// <summary>
            /// Maps each argument to one timestamp and compares the two: dtHora for hearings and
            /// external activities, dtHrInicioCompromisso for appointments, dtRealizacao for tasks.
            /// Example: a hearing at 09:00 against a task done at 08:30 returns a positive value,
            /// so the task sorts first.
            /// </summary>
            public int Compare(object x, object y)
            {
                DateTime firstDate;
                DateTime secondDate;

                if (x is MCompromissoAudiencia)
                {
                    firstDate = ((MCompromissoAudiencia)x).dtHora;
                }
                else if (x is MAtividadeExterna)
                {
                    firstDate = ((MAtividadeExterna)x).dtHora;
                }
                else if (x is MCompromisso)
                {
                    firstDate = ((MCompromisso)x).dtHrInicioCompromisso;
                }
                else if (x is MTarefa)
                {
                    firstDate = ((MTarefa)x).dtRealizacao;
                }
                else
                {
                    // Any other type, null included, throws a plain Exception whose message is its
                    // only detail.
                    throw new Exception("Tipo para ordenação inválido");
                }

                if (y is MCompromissoAudiencia)
                {
                    secondDate = ((MCompromissoAudiencia)y).dtHora;
                }
                else if (y is MAtividadeExterna)
                {
                    secondDate = ((MAtividadeExterna)y).dtHora;
                }
                else if (y is MCompromisso)
                {
                    secondDate = ((MCompromisso)y).dtHrInicioCompromisso;
                }
                else if (y is MTarefa)
                {
                    secondDate = ((MTarefa)y).dtRealizacao;
                }
                else
                {
                    throw new Exception("Tipo para ordenação inválido");
                }

                return firstDate.CompareTo(secondDate);
            }
        }
    }
}
