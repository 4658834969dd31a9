/*
 * Carries a case sheet report. MRptFichaProcesso bundles the case, its client's contact data, the
 * parties, progress entries, subordinate causes, billing rules, schedule, computed values,
 * complementary data and office data. The two smaller classes hold one schedule item and one party
 * as display text. All three are marked Serializable, so binary serialization walks every field
 * and each referenced type must be serializable too. Schedule items sort by type and then date
 * through the nested comparer, which uses the Ordenacao key.
 */
using System;
using System.Collections;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Serialization works on the private fields, so adding a field of a non-serializable type here
    /// makes serializing a whole sheet fail.
    /// </summary>
    [Serializable]
    public class MRptFichaProcesso
    {
        private MProcessoValorFormatadoDadoComplementar[] _DadosComplementares;

        private MProcesso _Processo;

        private MClienteBase _Cliente;
        private MEnderecoCliente _EnderecoCliente;
        private MTelefoneCliente _TelefoneCliente;
        private MTelefoneCliente _FaxCliente;

        private MRptDadosPartesProcesso[] _Partes;

        private MAndamento[] _Andamentos;

        private MProcessoJudicialAdministrativo[] _CausasSubordinadas;

        private MRegraDeCobranca[] _RegrasDeCobranca;

        private MRptDadosAgendaProcesso[] _AgendaProcesso;

        private MValorApuradoPedidoCausa[] _ValoresApurados;

        private MRptDadosDoEscritorio _DadosDoEscritorio;

        public MProcessoValorFormatadoDadoComplementar[] DadosComplementares
        {
            get { return _DadosComplementares; }
            set { _DadosComplementares = value; }
        }

        public MProcesso Processo
        {
            get { return _Processo; }
            set { _Processo = value; }
        }

        public MClienteBase Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        public MEnderecoCliente EnderecoCliente
        {
            get { return _EnderecoCliente; }
            set { _EnderecoCliente = value; }
        }

        public MTelefoneCliente TelefoneCliente
        {
            get { return _TelefoneCliente; }
            set { _TelefoneCliente = value; }
        }

        public MTelefoneCliente FaxCliente
        {
            get { return _FaxCliente; }
            set { _FaxCliente = value; }
        }

        public MRptDadosPartesProcesso[] Partes
        {
            get { return _Partes; }
            set { _Partes = value; }
        }

        public MAndamento[] Andamentos
        {
            get { return _Andamentos; }
            set { _Andamentos = value; }
        }

        public MProcessoJudicialAdministrativo[] CausasSubordinadas
        {
            get { return _CausasSubordinadas; }
            set { _CausasSubordinadas = value; }
        }

        public MRegraDeCobranca[] RegrasDeCobranca
        {
            get { return _RegrasDeCobranca; }
            set { _RegrasDeCobranca = value; }
        }

        public MRptDadosAgendaProcesso[] AgendaProcesso
        {
            get { return _AgendaProcesso; }
            set { _AgendaProcesso = value; }
        }

        public MValorApuradoPedidoCausa[] ValoresApurados
        {
            get { return _ValoresApurados; }
            set { _ValoresApurados = value; }
        }

        public MRptDadosDoEscritorio DadosDoEscritorio
        {
            get { return _DadosDoEscritorio; }
            set { _DadosDoEscritorio = value; }
        }
    }

    /// <summary>
    /// One schedule item on the case sheet; marked Serializable, so a sheet that holds these
    /// can be serialized.
    /// </summary>
    [Serializable]
    public class MRptDadosAgendaProcesso
    {
        private string _Tipo;
        /// <summary>
        /// Starts at DateTime.MinValue, the same as the DateTime default, so an item whose date is
        /// never set sorts before the dated items of the same Tipo.
        /// </summary>
        private DateTime _Data = DateTime.MinValue;
        private string _Titulo;
        private string _Responsavel;
        private string _Observacao;

        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        public DateTime Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }
        public string Responsavel
        {
            get { return _Responsavel; }
            set { _Responsavel = value; }
        }
        public string Observacao
        {
            get { return _Observacao; }
            set { _Observacao = value; }
        }
        /// <summary>
        /// Builds the sort key from Tipo followed by the date as 14 digits, year first, down to the
        /// second; a null Tipo adds nothing. Every date part has a fixed width, so within one Tipo
        /// the string order of the digits matches time order.
        /// </summary>
        public string Ordenacao
        {
            get { return _Tipo + _Data.ToString("yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// Meant for Array.Sort or ArrayList.Sort to order schedule items ascending by Ordenacao;
        /// it casts both arguments, so any other kind of object in the list raises
        /// InvalidCastException.
        /// </summary>
        public class SortASCBy_TipoData : IComparer
        {
            public int Compare(Object x, Object y)
            {
                // String.CompareTo follows the current culture's rules, so the Tipo text is
                // compared culturally rather than by character code.
                return ((MRptDadosAgendaProcesso)x).Ordenacao.CompareTo(((MRptDadosAgendaProcesso)y).Ordenacao);
            }
        }
    }

    /// <summary>
    /// One party of the case with its lawyer and phone, already as display text; marked
    /// Serializable.
    /// </summary>
    [Serializable]
    public class MRptDadosPartesProcesso
    {
        private string _Nome;
        private string _Advogado;
        private string _Telefone;

        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }
        public string Advogado
        {
            get { return _Advogado; }
            set { _Advogado = value; }
        }
        public string Telefone
        {
            get { return _Telefone; }
            set { _Telefone = value; }
        }
    }
}
