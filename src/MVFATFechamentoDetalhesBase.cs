/*
 * Maps rows of the VFATFechamentoDetalhes view, carrying ids and names for client, contract, case,
 * employee, currency and a processing run, together with billed minutes and amounts. Every id,
 * amount and date starts at its type's MinValue and each enum at None, so unset values stay
 * distinct from zero. Apart from plain get/set properties, only nrQtdMinutosFaturadoFormatado is
 * computed. It turns the stored minute count into an hours:minutes string, and the data layer's
 * fill skips it.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("VFATFechamentoDetalhes")]
    public class MVFATFechamentoDetalhesBase : IMessage
    {
        /// <summary>
        /// No property here carries PrimaryKey or Identity, unlike the table messages, so this type
        /// has no marked key column.
        /// </summary>
        int _cdFechamento = int.MinValue;

		int _cdFechamentoLancamento = int.MinValue;

		int _cdFechamentoGrupoRevisao = int.MinValue;

		int _cdFaturamentoNota = int.MinValue;

		int _cdRegraCobranca = int.MinValue;

        /// <summary>
        /// Enum columns use their None member as the unset value instead of MinValue.
        /// </summary>
        TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;

		int _nrSituacao = int.MinValue;

		HonorariosEDespesas _nrAplicabilidade = HonorariosEDespesas.None;

		int _cdMoeda = int.MinValue;

        string _dsMoeda;

		int _cdCliente = int.MinValue;

		int _cdContrato = int.MinValue;

		int _cdProcesso = int.MinValue;

        string _dsDescricao;

		/// <summary>
		/// The formatted property below reads this field directly, not through the property, and
		/// tests it against the same int.MinValue sentinel.
		/// </summary>
		int _nrQtdMinutosFaturado = int.MinValue;

		/// <summary>
		/// vlHoraEfetivada and vlLancamento use decimal.MinValue for "unset", so totals or rate
		/// calculations over rows have to leave such values out.
		/// </summary>
		decimal _vlHoraEfetivada = decimal.MinValue;

		decimal _vlLancamento = decimal.MinValue;

        string _dsFase;

        string _dsAplicabilidade;

        int _nrNota = int.MinValue;

		DateTime _dtLancamento = DateTime.MinValue;

        /// <summary>
        /// Names shown beside cdCliente, cdContrato and cdProcesso; nrCliente, nrContrato and
        /// nrProcesso below carry the matching numbers.
        /// </summary>
        string _dsCliente;

        string _dsContrato;

        string _dsProcesso;

        int _nrCliente = int.MinValue;

        int _nrContrato = int.MinValue;

        int _nrProcesso = int.MinValue;

		int _cdFuncionario = int.MinValue;

        string _dsFuncionario;

        string _dsOrigemRegraCobranca;

		int _cdFechamentoExecucao = int.MinValue;

		DateTime _dtProcessamento = DateTime.MinValue;

		/// <summary>
		/// A second employee id, separate from cdFuncionario; each has its own name in
		/// dsFuncionario and dsFuncionarioProcessamento.
		/// </summary>
		int _cdFuncionarioProcessamento = int.MinValue;

        string _dsFuncionarioProcessamento;

        /// <summary>
        /// inFaturavel and inBancoDeHoras are plain bools with no unset state; they read false
        /// until filled.
        /// </summary>
        bool _inFaturavel;

		int _cdCategoria = int.MinValue;

        bool _inBancoDeHoras;

        
        public int cdFechamento
        {
            get { return _cdFechamento; }
            set { _cdFechamento = value; }
        }
		
		public int cdFechamentoLancamento
        {
            get { return _cdFechamentoLancamento; }
            set { _cdFechamentoLancamento = value; }
        }
		
		public int cdFechamentoGrupoRevisao
        {
            get { return _cdFechamentoGrupoRevisao; }
            set { _cdFechamentoGrupoRevisao = value; }
        }
		
		public int cdFaturamentoNota
        {
            get { return _cdFaturamentoNota; }
            set { _cdFaturamentoNota = value; }
        }
		
		public int cdRegraCobranca
        {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }
		
		public TipoDeRegraDeCobranca nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }
		
		public int nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
		
		public HonorariosEDespesas nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }
		
		public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        public string dsMoeda
        {
            get { return _dsMoeda; }
            set { _dsMoeda = value; }
        }
		
		public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
		
		public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }
		
		public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public string dsDescricao
        {
            get { return _dsDescricao; }
            set { _dsDescricao = value; }
        }
		
		public int nrQtdMinutosFaturado
        {
            get { return _nrQtdMinutosFaturado; }
            set { _nrQtdMinutosFaturado = value; }
        }
		
		public decimal vlHoraEfetivada
        {
            get { return _vlHoraEfetivada; }
            set { _vlHoraEfetivada = value; }
        }
		
		public decimal vlLancamento
        {
            get { return _vlLancamento; }
            set { _vlLancamento = value; }
        }

        public string dsFase
        {
            get { return _dsFase; }
            set { _dsFase = value; }
        }

        public string dsAplicabilidade
        {
            get { return _dsAplicabilidade; }
            set { _dsAplicabilidade = value; }
        }

        public int nrNota
        {
            get { return _nrNota; }
            set { _nrNota = value; }
        }
		
		public DateTime dtLancamento
        {
            get { return _dtLancamento; }
            set { _dtLancamento = value; }
        }

        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        public string dsContrato
        {
            get { return _dsContrato; }
            set { _dsContrato = value; }
        }

        public string dsProcesso
        {
            get { return _dsProcesso; }
            set { _dsProcesso = value; }
        }

        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        public int nrProcesso
        {
            get { return _nrProcesso; }
            set { _nrProcesso = value; }
        }
		
		public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        public string dsOrigemRegraCobranca
        {
            get { return _dsOrigemRegraCobranca; }
            set { _dsOrigemRegraCobranca = value; }
        }
		
		public int cdFechamentoExecucao
        {
            get { return _cdFechamentoExecucao; }
            set { _cdFechamentoExecucao = value; }
        }
		
		public DateTime dtProcessamento
        {
            get { return _dtProcessamento; }
            set { _dtProcessamento = value; }
        }
		
		public int cdFuncionarioProcessamento
        {
            get { return _cdFuncionarioProcessamento; }
            set { _cdFuncionarioProcessamento = value; }
        }

        public string dsFuncionarioProcessamento
        {
            get { return _dsFuncionarioProcessamento; }
            set { _dsFuncionarioProcessamento = value; }
        }

        public bool inFaturavel
        {
            get { return _inFaturavel; }
            set { _inFaturavel = value; }
        }
		
		public int cdCategoria
        {
            get { return _cdCategoria; }
            set { _cdCategoria = value; }
        }

        public bool inBancoDeHoras
        {
            get { return _inBancoDeHoras; }
            set { _inBancoDeHoras = value; }
        }

        /// <summary>
        /// Skipped by the data layer's fill and computed from the minute count every time it is
        /// read.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrQtdMinutosFaturadoFormatado
        {
            get
            {
                // int.MinValue means no minute count was loaded, and the result is then null
                // rather than "00:00".
                if (_nrQtdMinutosFaturado != int.MinValue)
                {
                    // TimeSpan splits the minutes into days, hours and minutes.
                    var time = TimeSpan.FromMinutes(_nrQtdMinutosFaturado);

                    // Only Hours and Minutes are printed, each padded to two digits. So 65 gives
                    // "01:05", and counts of 24 hours or more wrap: 1500 minutes is one day and
                    // one hour and gives "01:00". A negative count such as -90 gives "-01:-30".
                    return string.Format("{0:d2}:{1:d2}", time.Hours, time.Minutes);
                }

                // Only reached when the minute count holds the int.MinValue sentinel.
                return null;
            }
        }
    }

}
