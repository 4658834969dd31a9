/*
 * Holds one row of values for an entry under review and extends MFATRevisaoFaturaPadraoBase, which
 * adds cdFechamentoLancamento and Historico. Every stored property carries a ColumnAttributes
 * entry naming its column. The int, decimal and DateTime fields start at their type's MinValue and
 * the three enum fields start at None, so an unassigned field reads as that marker rather than as
 * zero. Bool fields start false and strings start null. inPermiteEditarValue has no field of its
 * own: it is computed from the four inAltera flags and is marked NoAutoDataLayerFill.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Serializable is set here and on the base class, so every field type declared in either must
    /// be serializable for an instance to serialize.
    /// </summary>
    [Serializable]
    public class MFATRevisaoFaturaCobrancaPorEvento : MFATRevisaoFaturaPadraoBase
#region incio
    {
        #region Atributos
        /// <summary>
        /// Each int id below starts at Int32.MinValue, so test for that value before using an id as
        /// a real key.
        /// </summary>
        private int _cdFuncionario = Int32.MinValue;
        private int _cdMoedaRevisto = Int32.MinValue;
        private System.DateTime _dtRevisao = System.DateTime.MinValue;
        private System.DateTime _dtVencimentoRevisto = System.DateTime.MinValue;
        private int _nrQtdQuestionamento = Int32.MinValue;
        /// <summary>
        /// Decimal amounts start at Decimal.MinValue. Adding two unset amounts (Decimal.MinValue +
        /// Decimal.MinValue) throws OverflowException, and subtracting them gives 0. Check for the
        /// sentinel before doing arithmetic with these fields.
        /// </summary>
        private decimal _vlLancamentoRevisto = Decimal.MinValue;
        private int _nrSequencia = Int32.MinValue;
        private int _cdFechamento = Int32.MinValue;
        private int _cdPlanilhaHoras = Int32.MinValue;
        private int _cdRegraCobranca = Int32.MinValue;
        private int _nrRecorrencia = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;
        /// <summary>
        /// The enum fields default to their None member rather than to a numeric sentinel.
        /// </summary>
        private Moeda _cdMoeda = Moeda.None;
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;
        private eFATRevisaoFaturaQuestionamentoTransferencia _nrQuestionamentoTranferencia = eFATRevisaoFaturaQuestionamentoTransferencia.None;
        private System.DateTime _dtVencimento = System.DateTime.MinValue;
        private decimal _vlLancamento = Decimal.MinValue;
        private decimal _vlMoedaConsolidada = Decimal.MinValue;
        private decimal _vlMoedaConsolidadaOriginal = Decimal.MinValue;
        /// <summary>
        /// Strings have no unset marker other than null, so readers must handle null.
        /// </summary>
        private string _dsComentario;
        private string _dsNomeFuncionario;
        private string _dsNomeMoedaRevisto;
        private string _dsSiglaRevisto;
        private string _dsNomeMoeda;
        private string _dsSigla;
        private string _dsTituloProcesso;
        private string _dsTextoNota;
        /// <summary>
        /// The bool flags have no unset state: false means both never assigned and no.
        /// </summary>
        private bool _inExcluido;
        private bool _inFaturavel;
        private bool _inAlteraData;
        private bool _inAlteraValor;
        private bool _inAlteraMoeda;
        private bool _inAlteraTextoNota;
        private bool _inPermiteExcluir;
        #endregion

        #region Propriedades
		/// <summary>
		/// The first ColumnAttributes argument repeats the property name as a string and the second
		/// gives its CLR type. Renaming the property leaves that string unchanged.
		/// </summary>
		[ColumnAttributes("cdFuncionario", typeof(int), false)]		
		public int cdFuncionario
        {
			get
			{
				return _cdFuncionario;
			}
			set
			{
				_cdFuncionario = value;
			}
		}

		/// <summary>
		/// cdMoedaRevisto is a plain int with the Int32.MinValue default. cdMoeda, by contrast, is
		/// exposed as the Moeda enum.
		/// </summary>
		[ColumnAttributes("cdMoedaRevisto", typeof(int), false)]		
		public int cdMoedaRevisto
        {
			get
			{
				return _cdMoedaRevisto;
			}
			set
			{
				_cdMoedaRevisto = value;
			}
		}

		[ColumnAttributes("dsComentario", typeof(string), false)]		
		public string dsComentario
        {
			get
			{
				return _dsComentario;
			}
			set
			{
				_dsComentario = value;
			}
		}

		[ColumnAttributes("dsNomeFuncionario", typeof(string), false)]		
		public string dsNomeFuncionario
        {
			get
			{
				return _dsNomeFuncionario;
			}
			set
			{
				_dsNomeFuncionario = value;
			}
		}

		[ColumnAttributes("dsNomeMoedaRevisto", typeof(string), false)]		
		public string dsNomeMoedaRevisto
        {
			get
			{
				return _dsNomeMoedaRevisto;
			}
			set
			{
				_dsNomeMoedaRevisto = value;
			}
		}

		[ColumnAttributes("dsSiglaRevisto", typeof(string), false)]		
		public string dsSiglaRevisto
        {
			get
			{
				return _dsSiglaRevisto;
			}
			set
			{
				_dsSiglaRevisto = value;
			}
		}

		/// <summary>
		/// DateTime.MinValue here means no review date has been assigned.
		/// </summary>
		[ColumnAttributes("dtRevisao", typeof(System.DateTime), false)]		
		public System.DateTime dtRevisao
        {
			get
			{
				return _dtRevisao;
			}
			set
			{
				_dtRevisao = value;
			}
		}

		[ColumnAttributes("dtVencimentoRevisto", typeof(System.DateTime), false)]		
		public System.DateTime dtVencimentoRevisto
        {
			get
			{
				return _dtVencimentoRevisto;
			}
			set
			{
				_dtVencimentoRevisto = value;
			}
		}

		/// <summary>
		/// An unset count reads as Int32.MinValue, so a test such as nrQtdQuestionamento &gt; 0 is
		/// false both for that value and for a real 0.
		/// </summary>
		[ColumnAttributes("nrQtdQuestionamento", typeof(int), false)]		
		public int nrQtdQuestionamento
        {
			get
			{
				return _nrQtdQuestionamento;
			}
			set
			{
				_nrQtdQuestionamento = value;
			}
		}

		[ColumnAttributes("vlLancamentoRevisto", typeof(decimal), false)]		
		public decimal vlLancamentoRevisto
        {
			get
			{
				return _vlLancamentoRevisto;
			}
			set
			{
				_vlLancamentoRevisto = value;
			}
		}

		/// <summary>
		/// This is one of the four flags combined by inPermiteEditarValue. Setting any of them true
		/// makes that property true.
		/// </summary>
		[ColumnAttributes("inAlteraData", typeof(bool), false)]		
		public bool inAlteraData
        {
			get
			{
				return _inAlteraData;
			}
			set
			{
				_inAlteraData = value;
			}
		}

		[ColumnAttributes("inAlteraValor", typeof(bool), false)]		
		public bool inAlteraValor
        {
			get
			{
				return _inAlteraValor;
			}
			set
			{
				_inAlteraValor = value;
			}
		}

		[ColumnAttributes("inAlteraMoeda", typeof(bool), false)]		
		public bool inAlteraMoeda
        {
			get
			{
				return _inAlteraMoeda;
			}
			set
			{
				_inAlteraMoeda = value;
			}
		}

		[ColumnAttributes("inAlteraTextoNota", typeof(bool), false)]		
		public bool inAlteraTextoNota
        {
			get
			{
				return _inAlteraTextoNota;
			}
			set
			{
				_inAlteraTextoNota = value;
			}
		}

		/// <summary>
		/// inPermiteExcluir is read on its own and is not part of inPermiteEditarValue. A row can
		/// therefore allow deletion while allowing no edit.
		/// </summary>
		[ColumnAttributes("inPermiteExcluir", typeof(bool), false)]		
		public bool inPermiteExcluir
        {
			get
			{
				return _inPermiteExcluir;
			}
			set
			{
				_inPermiteExcluir = value;
			}
		}
		
		/// <summary>
		/// This attribute names the enum type itself, while cdMoeda and nrTipo declare int for
		/// their enum-typed properties.
		/// </summary>
		[ColumnAttributes("nrQuestionamentoTranferencia", typeof(eFATRevisaoFaturaQuestionamentoTransferencia), false)]
        public eFATRevisaoFaturaQuestionamentoTransferencia	nrQuestionamentoTranferencia
        {
			get
			{
				return _nrQuestionamentoTranferencia;
			}
			set
			{
				_nrQuestionamentoTranferencia = value;
			}
		}

		/// <summary>
		/// The attribute declares int while the property exposes Moeda. The field default is
		/// Moeda.None rather than Int32.MinValue.
		/// </summary>
		[ColumnAttributes("cdMoeda", typeof(int), false)]
        public Moeda cdMoeda
        {
			get
			{
				return _cdMoeda;
			}
			set
			{
				_cdMoeda = value;
			}
		}
		
		[ColumnAttributes("nrSequencia", typeof(int), false)]
        public int nrSequencia
        {
			get
			{
				return _nrSequencia;
			}
			set
			{
				_nrSequencia = value;
			}
		}
		
		[ColumnAttributes("cdFechamento", typeof(int), false)]
        public int cdFechamento
        {
			get
			{
				return _cdFechamento;
			}
			set
			{
				_cdFechamento = value;
			}
		}

		[ColumnAttributes("cdPlanilhaHoras", typeof(int), false)]
        public int cdPlanilhaHoras
        {
			get
			{
				return _cdPlanilhaHoras;
			}
			set
			{
				_cdPlanilhaHoras = value;
			}
		}

		[ColumnAttributes("cdRegraCobranca", typeof(int), false)]
        public int cdRegraCobranca
        {
			get
			{
				return _cdRegraCobranca;
			}
			set
			{
				_cdRegraCobranca = value;
			}
		}
		
		[ColumnAttributes("nrRecorrencia", typeof(int), false)]
        public int nrRecorrencia
        {
			get
			{
				return _nrRecorrencia;
			}
			set
			{
				_nrRecorrencia = value;
			}
		}

		/// <summary>
		/// Like cdMoeda, the attribute declares int while the property is the TipoDeRegraDeCobranca
		/// enum, defaulting to None.
		/// </summary>
		[ColumnAttributes("nrTipo", typeof(int), false)]
        public TipoDeRegraDeCobranca nrTipo
        {
			get
			{
				return _nrTipo;
			}
			set
			{
				_nrTipo = value;
			}
		}
		
		[ColumnAttributes("cdCliente", typeof(int), false)]
        public int cdCliente
        {
			get
			{
				return _cdCliente;
			}
			set
			{
				_cdCliente = value;
			}
		}
		
		[ColumnAttributes("cdContrato", typeof(int), false)]
        public int cdContrato
        {
			get
			{
				return _cdContrato;
			}
			set
			{
				_cdContrato = value;
			}
		}
		
		[ColumnAttributes("cdProcesso", typeof(int), false)]
        public int cdProcesso
        {
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}
		
		/// <summary>
		/// dtVencimento and dtVencimentoRevisto are separate fields, and setting one does not touch
		/// the other.
		/// </summary>
		[ColumnAttributes("dtVencimento", typeof(System.DateTime), false)]
        public System.DateTime dtVencimento
        {
			get
			{
				return _dtVencimento;
			}
			set
			{
				_dtVencimento = value;
			}
		}
		
		[ColumnAttributes("vlLancamento", typeof(decimal), false)]
        public decimal vlLancamento
        {
			get
			{
				return _vlLancamento;
			}
			set
			{
				_vlLancamento = value;
			}
		}
		
		[ColumnAttributes("vlMoedaConsolidada", typeof(decimal), false)]
        public decimal vlMoedaConsolidada
        {
			get
			{
				return _vlMoedaConsolidada;
			}
			set
			{
				_vlMoedaConsolidada = value;
			}
		}
		
		/// <summary>
		/// This is kept separately from vlMoedaConsolidada. Assigning vlMoedaConsolidada leaves
		/// this value as it was.
		/// </summary>
		[ColumnAttributes("vlMoedaConsolidadaOriginal", typeof(decimal), false)]
        public decimal vlMoedaConsolidadaOriginal
        {
			get
			{
				return _vlMoedaConsolidadaOriginal;
			}
			set
			{
				_vlMoedaConsolidadaOriginal = value;
			}
		}
		
		[ColumnAttributes("dsNomeMoeda", typeof(string), false)]
        public string dsNomeMoeda
        {
			get
			{
				return _dsNomeMoeda;
			}
			set
			{
				_dsNomeMoeda = value;
			}
		}
		
		[ColumnAttributes("dsSigla", typeof(string), false)]
        public string dsSigla
        {
			get
			{
				return _dsSigla;
			}
			set
			{
				_dsSigla = value;
			}
		}
		
		[ColumnAttributes("dsTituloProcesso", typeof(string), false)]
        public string dsTituloProcesso
        {
			get
			{
				return _dsTituloProcesso;
			}
			set
			{
				_dsTituloProcesso = value;
			}
		}
		
		[ColumnAttributes("dsTextoNota", typeof(string), false)]
        public string dsTextoNota
        {
			get
			{
				return _dsTextoNota;
			}
			set
			{
				_dsTextoNota = value;
			}
		}
		
		[ColumnAttributes("inExcluido", typeof(bool), false)]
        public bool inExcluido
        {
			get
			{
				return _inExcluido;
			}
			set
			{
				_inExcluido = value;
			}
		}
		
		[ColumnAttributes("inFaturavel", typeof(bool), false)]
        public bool inFaturavel
        {
			get
			{
				return _inFaturavel;
			}
			set
			{
				_inFaturavel = value;
			}
		}
        
        /// <summary>
        /// The getter is read-only with no backing field, so it always reflects the current flags.
        /// Example: inAlteraData false, inAlteraValor true gives true; all four false gives false.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inPermiteEditarValue
        {
            get
            {
                // || short-circuits, so evaluation stops at the first true flag. inPermiteExcluir
                // plays no part here.
                return inAlteraData || inAlteraValor || inAlteraMoeda || inAlteraTextoNota;
            }
        }
        #endregion
    }
#endregion
}
