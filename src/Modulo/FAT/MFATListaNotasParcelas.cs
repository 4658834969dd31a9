/*
 * Two serializable row messages whose stored properties each carry a ColumnAttributes naming a
 * column and its type. MFATListaNotaParcelasContaCorrente is a small plain holder, while
 * MFATListaNotaParcelas holds a wide set of keys, amounts, texts, dates, flags and enums.
 * MFATListaNotaParcelas also has getter-only properties marked NoAutoDataLayerFill that compute
 * display values on each read, such as an effective due date, short codes and translated enum
 * texts. Those computed properties treat MinValue in the backing fields as no value, and every
 * backing field starts there, at None or at null, so unfilled columns show as blanks, null or
 * defaults.
 */
using System;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Plain holder of nine column-mapped fields with no computed properties; it shares the
	/// cdFaturamentoParcelas column name with MFATListaNotaParcelas.
	/// </summary>
	[Serializable]
	public class MFATListaNotaParcelasContaCorrente : TORMETO.Framework.IMessage
	{
		[ColumnAttributes("cdFaturamentoParcelas", typeof(int), false)]
		public int cdFaturamentoParcelas
		{ 
			get { return _cdFaturamentoParcelas; }
			set { _cdFaturamentoParcelas = value; }
		}

        [ColumnAttributes("cdFaturamentoParcelasCC", typeof(int), false)]
        public int cdFaturamentoParcelasCC
        {
            get { return _cdFaturamentoParcelasCC; }
            set { _cdFaturamentoParcelasCC = value; }
        }

		[ColumnAttributes("cdFuncionarioTransacao", typeof(int), false)]
		public int cdFuncionarioTransacao
		{
			get { return _cdFuncionarioTransacao; }
			set { _cdFuncionarioTransacao = value; }
		}

		[ColumnAttributes("cdCredito", typeof(int), false)]
		public int cdCredito
		{
			get { return _cdCredito; }
			set { _cdCredito = value; }
		}

		[ColumnAttributes("dsDescricao", typeof(string), false)]
		public string dsDescricao
		{
			get { return _dsDescricao; }
            set { _dsDescricao = value; }
		}

		[ColumnAttributes("dsFuncionarioTransacao", typeof(string), false)]
		public string dsFuncionarioTransacao
		{
			get { return _dsFuncionarioTransacao; }
            set { _dsFuncionarioTransacao = value; }
		}

		[ColumnAttributes("dtLancamento", typeof(DateTime), false)]
		public DateTime dtLancamento
		{
			get { return _dtLancamento; }
			set { _dtLancamento = value; }
		}

		[ColumnAttributes("dtPagamento", typeof(DateTime), false)]
		public DateTime dtPagamento
		{
			get { return _dtPagamento; }
			set { _dtPagamento = value; }
		}

		[ColumnAttributes("vlLancamento", typeof(decimal), false)]
		public decimal vlLancamento
		{
			get { return _vlLancamento; }
            set { _vlLancamento = value; }
		}

		#region Backing Store
		/// <summary>
		/// Fields are declared after the properties, which C# allows; ints, dates and the decimal
		/// start at MinValue and the two strings at null.
		/// </summary>
		private int _cdFaturamentoParcelas = int.MinValue;
		private int _cdFaturamentoParcelasCC = int.MinValue;
		private int _cdFuncionarioTransacao = int.MinValue;
		private int _cdCredito = int.MinValue;
		private string _dsDescricao;
		private string _dsFuncionarioTransacao;
		private DateTime _dtLancamento = DateTime.MinValue;
		private DateTime _dtPagamento = DateTime.MinValue;
		private decimal _vlLancamento = decimal.MinValue;
		#endregion

		public MFATListaNotaParcelasContaCorrente() {
		}
	}

	/// <summary>
	/// Column-mapped properties are interleaved with computed ones, and all the fields they read
	/// are declared together at the end in the Backing Store region.
	/// </summary>
	[Serializable]
	public class MFATListaNotaParcelas : TORMETO.Framework.IMessage
	{
		[ColumnAttributes("cdFaturamento", typeof(int), false)]
		public int cdFaturamento
		{
			get { return _cdFaturamento; }
			set { _cdFaturamento = value;}
		}

		/// <summary>
		/// The type given to ColumnAttributes is the enum itself, and the field stays at None until
		/// filled.
		/// </summary>
		[ColumnAttributes("cdFormaPagamento", typeof(FormaDePagamentoLancamentoFinanceiro), false)]
		public FormaDePagamentoLancamentoFinanceiro cdFormaPagamento
		{
			get { return _cdFormaPagamento; }
			set { _cdFormaPagamento = value; }
		}

		[ColumnAttributes("cdFaturamentoNota", typeof(int), false)]
		public int cdFaturamentoNota
		{
			get { return _cdFaturamentoNota; }
			set { _cdFaturamentoNota = value;}
		}

		[ColumnAttributes("cdFaturamentoParcelas", typeof(int), false)]
		public int cdFaturamentoParcelas
		{ 
			get { return _cdFaturamentoParcelas; }
			set { _cdFaturamentoParcelas = value; }
		}

		[ColumnAttributes("cdEmpresa", typeof(int), false)]
		public int cdEmpresa
		{
			get { return _cdEmpresa; }
			set { _cdEmpresa = value; }
		}

		[ColumnAttributes("cdPagador", typeof(int), false)]
		public int cdPagador
		{
			get { return _cdPagador; }
			set { _cdPagador = value; }
		}

		[ColumnAttributes("nrCliente", typeof(int), false)]
		public int nrCliente
		{
			get { return _nrCliente; }
			set { _nrCliente = value; }
		}
		
		[ColumnAttributes("nrPagador", typeof(int), false)]
		public int nrPagador { 
			get { return _nrPagador; }
			// Writes only when the value differs; since the setter stores nothing else, the result
			// is the same as a plain assignment.
			set { if (_nrPagador != value) {
				_nrPagador = value;
				}
			}
		}

		[ColumnAttributes("nrNota", typeof(int), false)]
		public int nrNota
		{
			get { return _nrNota; }
			set { _nrNota = value; }
		}
		
		[ColumnAttributes("nrParcela", typeof(int), false)]
		public int nrParcela
		{
			get { return _nrParcela; }
			set { _nrParcela = value; }
		}
		
		/// <summary>
		/// Raw value behind nrDiasEmAtrasoGrid; it starts at int.MinValue, which that property
		/// turns into null.
		/// </summary>
		[ColumnAttributes("nrDiasEmAtraso", typeof(int), false)]
		public int nrDiasEmAtraso
		{
			get { return _nrDiasEmAtraso; }
			set { _nrDiasEmAtraso = value; }
		}
		
		[ColumnAttributes("nrAnoMesCompetencia", typeof(int), false)]
		public int nrAnoMesCompetencia
		{
			get { return _nrAnoMesCompetencia; }
			set { _nrAnoMesCompetencia = value; }
		}
		
		[ColumnAttributes("vlPctParticipacao", typeof(decimal), false)]
		public decimal vlPctParticipacao
		{
			get { return _vlPctParticipacao; }
			set { _vlPctParticipacao = value; }
		}

		/// <summary>
		/// Amounts come in Nota and Parcela pairs for bruto, adiantamento, impostos and liquido;
		/// this class stores both sides and computes neither from the other.
		/// </summary>
		[ColumnAttributes("vlBrutoNota", typeof(decimal), false)]
		public decimal vlBrutoNota
		{
			get { return _vlBrutoNota; }
			set { _vlBrutoNota = value; }
		}

		[ColumnAttributes("vlBrutoParcela", typeof(decimal), false)]
		public decimal vlBrutoParcela
		{
			get { return _vlBrutoParcela; }
			set { _vlBrutoParcela = value; }
		}

		[ColumnAttributes("vlDesconto", typeof(decimal), false)]
		public decimal vlDesconto
		{
			get { return _vlDesconto; }
			set { _vlDesconto = value; }
		}

		[ColumnAttributes("vlAdiantamentoNota", typeof(decimal), false)]
		public decimal vlAdiantamentoNota
		{
			get { return _vlAdiantamentoNota; }
			set { _vlAdiantamentoNota = value; }
		}

		[ColumnAttributes("vlAdiantamentoParcela", typeof(decimal), false)]
		public decimal vlAdiantamentoParcela
		{
			get { return _vlAdiantamentoParcela; }
			set { _vlAdiantamentoParcela = value; }
		}

		[ColumnAttributes("vlImpostosNota", typeof(decimal), false)]
		public decimal vlImpostosNota
		{
			get { return _vlImpostosNota; }
			set { _vlImpostosNota = value; }
		}

		[ColumnAttributes("vlImpostosParcela", typeof(decimal), false)]
		public decimal vlImpostosParcela
		{
			get { return _vlImpostosParcela; }
			set { _vlImpostosParcela = value; }
		}

        /// <summary>
        /// Unlike its neighbours it carries no ColumnAttributes, so nothing on this property maps
        /// it to a column; it is separate from vlImpostosNota and vlImpostosParcela and starts at
        /// decimal.MinValue.
        /// </summary>
        public decimal vlImpostos { get { return _vlImpostos; } set { _vlImpostos = value; } }

		[ColumnAttributes("vlLiquidoNota", typeof(decimal), false)]
		public decimal vlLiquidoNota
		{
			get { return _vlLiquidoNota; }
			set { _vlLiquidoNota = value; }
		}

		[ColumnAttributes("vlLiquidoParcela", typeof(decimal), false)]
		public decimal vlLiquidoParcela
		{
			get { return _vlLiquidoParcela; }
			set { _vlLiquidoParcela = value; }
		}

		/// <summary>
		/// Read straight from its column; nothing here derives it from the other amounts.
		/// </summary>
		[ColumnAttributes("vlSaldo", typeof(decimal), false)]
		public decimal vlSaldo
		{
			get { return _vlSaldo; }
			set { _vlSaldo = value; }
		}

		[ColumnAttributes("dsChaveNota", typeof(string), false)]
		public string dsChaveNota
		{
			get { return _dsChaveNota; }
			set { _dsChaveNota = value; }
		}

		[ColumnAttributes("dsNossoNumero", typeof(string), false)]
		public string dsNossoNumero
		{
			get { return _dsNossoNumero; }
			set { _dsNossoNumero = value; }
		}
		
		[ColumnAttributes("dsPagador", typeof(string), false)]
		public string dsPagador
		{
			get { return _dsPagador; }
			set { _dsPagador = value; }
		}

		[ColumnAttributes("dsCliente", typeof(string), false)]
		public string dsCliente
		{
			get { return _dsCliente; }
			set { _dsCliente = value; }
		}

		[ColumnAttributes("dsNumero", typeof(string), false)]
		public string dsNumero
		{
			get { return _dsNumero; }
			set { _dsNumero = value; }
		}

		[ColumnAttributes("dsCPFCNPJ", typeof(string), false)]
		public string dsCPFCNPJ
		{
			get { return _dsCPFCNPJ; }
			set { _dsCPFCNPJ = value; }
		}

		[ColumnAttributes("dsFormaPagamento", typeof(string), false)]
		public string dsFormaPagamento
		{
			get { return _dsFormaPagamento; }
			set { _dsFormaPagamento = value; }
		}

        /// <summary>
        /// Stored next to dsFormaPagamento; dsFormaPagamentoEfetivo chooses between the two.
        /// </summary>
        [ColumnAttributes("dsFormaPagamentoAjustado", typeof(string), false)]
        public string dsFormaPagamentoAjustado
        {
            get { return _dsFormaPagamentoAjustado; }
            set { _dsFormaPagamentoAjustado = value; }
        }
		
		[ColumnAttributes("dsParcelaETotal", typeof(string), false)]
		public string dsParcelaETotal
		{
			get { return _dsParcelaETotal; }
			set { _dsParcelaETotal = value; }
		}

		/// <summary>
		/// Kept as text rather than a decimal, so no arithmetic applies to it here.
		/// </summary>
		[ColumnAttributes("dsValorMoedaEstrangeira", typeof(string), false)]
		public string dsValorMoedaEstrangeira
		{
			get { return _dsValorMoedaEstrangeira; }
			set { _dsValorMoedaEstrangeira = value; }
		}		
		
		[ColumnAttributes("dtFaturamento", typeof(DateTime), false)]
		public DateTime dtFaturamento
		{
			get { return _dtFaturamento; }
			set { _dtFaturamento = value; }
		}

		[ColumnAttributes("dtVencimento", typeof(DateTime), false)]
		public DateTime dtVencimento
		{
			get { return _dtVencimento; }
			set { _dtVencimento = value; }
		}

		/// <summary>
		/// Left at DateTime.MinValue when there is no adjusted date; dtProrrogacaoVencimento and
		/// inDataProrrogada both test for exactly that value.
		/// </summary>
		[ColumnAttributes("dtVencimentoAjustado", typeof(DateTime), false)]
		public DateTime dtVencimentoAjustado
		{
			get { return _dtVencimentoAjustado; }
			set { _dtVencimentoAjustado = value; }
		}
		
		/// <summary>
		/// Effective due date: the adjusted date when one is set, otherwise the original. With
		/// dtVencimento on day 10 and no adjustment it returns day 10; once dtVencimentoAjustado is
		/// day 15 it returns day 15. If neither is set it returns DateTime.MinValue. Getter-only,
		/// so its value always comes from the two stored dates.
		/// </summary>
		[NoAutoDataLayerFill]
		public DateTime dtProrrogacaoVencimento {
			get {
				return _dtVencimentoAjustado != DateTime.MinValue ? _dtVencimentoAjustado : _dtVencimento;
			}
		}
		
		/// <summary>
		/// True exactly when dtProrrogacaoVencimento returns the adjusted date instead of the
		/// original, since both test the same MinValue sentinel.
		/// </summary>
		[NoAutoDataLayerFill]
		public bool inDataProrrogada {
			get {
				return _dtVencimentoAjustado != DateTime.MinValue;
			}
		}

		[ColumnAttributes("dtEmissaoNota", typeof(DateTime), false)]
		public DateTime dtEmissaoNota
		{
			get { return _dtEmissaoNota; }
			set { _dtEmissaoNota = value; }
		}

		/// <summary>
		/// Defaults to HonorariosEDespesas.None; dsAplicabilidade and nrAplicabilidadeText both
		/// derive from it.
		/// </summary>
		[ColumnAttributes("nrAplicabilidade", typeof(HonorariosEDespesas), false)]
		public HonorariosEDespesas nrAplicabilidade
		{
			get { return _nrAplicabilidade; }
			set { _nrAplicabilidade = value; }
		}

		/// <summary>
		/// Passes the enum type and the member name produced by ToString to
		/// BindListObject.Translate; for the default, the name passed is "None".
		/// </summary>
		[NoAutoDataLayerFill]
		public string nrAplicabilidadeText {
			get {
				return BindListObject.Translate(typeof(HonorariosEDespesas), _nrAplicabilidade.ToString());
			}
		}
		
		/// <summary>
		/// Two-letter code: Despesas gives "ND", Honorarios gives "NH", and any other value,
		/// including the None default, gives an empty string rather than null.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsAplicabilidade {
			get {
				if (_nrAplicabilidade == HonorariosEDespesas.Despesas) {
					return "ND";
				} else if (_nrAplicabilidade == HonorariosEDespesas.Honorarios) {
					return "NH";
				} else {
					return string.Empty;
				}
			}
		}
		
		/// <summary>
		/// Defaults to None; nrSituacaoParcelaText translates it.
		/// </summary>
		[ColumnAttributes("nrSituacaoParcela", typeof(eFATFaturamentoParcelasSituacao), false)]
		public eFATFaturamentoParcelasSituacao nrSituacaoParcela {
			get { return _nrSituacaoParcela; }
			set { _nrSituacaoParcela = value; }
		}

		[ColumnAttributes("inPagadorEstrangeiro", typeof(bool), false)]
		public bool inPagadorEstrangeiro {
			get { return _inPagadorEstrangeiro; }
			set { _inPagadorEstrangeiro = value; }
		}

		[ColumnAttributes("flQuitado", typeof(bool), false)]
		public bool flQuitado {
			get { return _flQuitado; }
			set { _flQuitado = value; }
		}
		
		[ColumnAttributes("flUsouValorAdiantamento", typeof(bool), false)]
		public bool flUsouValorAdiantamento {
			get { return _flUsouValorAdiantamento; }
			set { _flUsouValorAdiantamento = value; }
		}

		/// <summary>
		/// Empty string while nrNota still holds int.MinValue, otherwise the number as text, e.g.
		/// 1234 gives "1234"; a stored 0 shows as "0", not blank.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsNota {
			get {
				return nrNota != int.MinValue ? nrNota.ToString() : "";
			}
		}

		/// <summary>
		/// "S" when flQuitado is true and "N" otherwise, so a row that never set the flag shows
		/// "N".
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsQuitado {
			get {
				return _flQuitado ? "S" : "N";
			}
		}
		
		/// <summary>
		/// Uses dsFormaPagamentoAjustado and falls back to dsFormaPagamento only when the adjusted
		/// value is null; an empty adjusted string is returned as is and hides the original, and if
		/// both are null the result is null.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsFormaPagamentoEfetivo {
			get {
				return (_dsFormaPagamentoAjustado == null ? _dsFormaPagamento : _dsFormaPagamentoAjustado); 
			}
		}

		/// <summary>
		/// Same translation as nrAplicabilidadeText, applied to the situation enum's member name.
		/// </summary>
		[NoAutoDataLayerFill]
		public string nrSituacaoParcelaText {
			get {
				return BindListObject.Translate(typeof(eFATFaturamentoParcelasSituacao), _nrSituacaoParcela.ToString());
			}
		}

		/// <summary>
		/// Nullable view of nrDiasEmAtraso: positive counts pass through, while zero, negatives and
		/// the int.MinValue default all become null, e.g. 5 gives 5 and 0 gives null.
		/// </summary>
		[NoAutoDataLayerFill]
		public int? nrDiasEmAtrasoGrid {
			get {
				return _nrDiasEmAtraso > 0 ? _nrDiasEmAtraso : new Int32?() ;
			}
		}

		[ColumnAttributes("nrDocumento", typeof(string), false)]
		public string nrDocumento {
			get { return _nrDocumento; }
			set { _nrDocumento = value; }
		}

        /// <summary>
        /// Auto-property with no ColumnAttributes or initializer, so it is null on a new instance
        /// until a list is assigned.
        /// </summary>
        public List<MFATFaturamentoParcelasImpostos> liParcelasImpostos { get; set; }

		#region Backing Store
		/// <summary>
		/// Each int, decimal and DateTime field starts at its MinValue and each enum at None; the
		/// computed properties above rely on these starting values to tell unset from set.
		/// </summary>
		private int _cdFaturamento = int.MinValue;
		private int _cdFaturamentoNota = int.MinValue;
		private int _cdFaturamentoParcelas = int.MinValue;
		private int _cdEmpresa = int.MinValue;
		private int _cdPagador = int.MinValue;
		private int _nrCliente = int.MinValue;
		private int _nrPagador = int.MinValue;
		private int _nrNota = int.MinValue;
		private int _nrParcela = int.MinValue;
		private int _nrDiasEmAtraso = int.MinValue;
		private int _nrAnoMesCompetencia = int.MinValue;
		private decimal _vlPctParticipacao = decimal.MinValue;
		private decimal _vlBrutoNota = decimal.MinValue;
		private decimal _vlBrutoParcela = decimal.MinValue;
		private decimal _vlDesconto = decimal.MinValue;
		private decimal _vlAdiantamentoNota = decimal.MinValue;
		private decimal _vlAdiantamentoParcela = decimal.MinValue;
		private decimal _vlImpostosNota = decimal.MinValue;
		private decimal _vlImpostosParcela = decimal.MinValue;
		private decimal _vlImpostos = decimal.MinValue;
		private decimal _vlLiquidoNota = decimal.MinValue;
		private decimal _vlLiquidoParcela = decimal.MinValue;
		private decimal _vlSaldo = decimal.MinValue;
		private string _dsChaveNota;
		private string _dsNossoNumero;
		private string _dsPagador;
		private string _dsCliente;
		private string _dsNumero;
		private string _dsCPFCNPJ;
		private string _dsFormaPagamento;
		/// <summary>
		/// Must stay null when there is no adjusted value, because dsFormaPagamentoEfetivo falls
		/// back only on null.
		/// </summary>
		private string _dsFormaPagamentoAjustado;
		private string _dsParcelaETotal;
		private string _dsValorMoedaEstrangeira;
		private string _nrDocumento;
		private bool _inPagadorEstrangeiro;
		private bool _flQuitado;
		private bool _flUsouValorAdiantamento;
		private DateTime _dtFaturamento = DateTime.MinValue;
		private DateTime _dtVencimento = DateTime.MinValue;
		private DateTime _dtVencimentoAjustado = DateTime.MinValue;
		private DateTime _dtEmissaoNota = DateTime.MinValue;
		private HonorariosEDespesas _nrAplicabilidade = HonorariosEDespesas.None;
		private eFATFaturamentoParcelasSituacao _nrSituacaoParcela = eFATFaturamentoParcelasSituacao.None;
		private FormaDePagamentoLancamentoFinanceiro _cdFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
		#endregion

		public MFATListaNotaParcelas() {
		}
	}
}
