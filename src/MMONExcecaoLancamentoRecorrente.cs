using System;
using System.Collections;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Classe que representa a Exceção ao Lançamento Recorrente Financeiro
    /// </summary>
    [Serializable, DefaultTableName("TMONExcecaoLancamentoRecorrente")]
	public class MMONExcecaoLancamentoRecorrente:IMessage
	{
		#region Attributes

		/// <summary>
		/// Int and date fields use MinValue as the unset marker. The bool flags default to false.
		/// </summary>
		private Int32 _cdExcecaoLancamento = Int32.MinValue;
		/// <summary>
		/// The field name is spelled as it stands. It is exposed as cdLancamentoFinanceiro.
		/// </summary>
		private Int32 _cdLancametoFinanceiro = Int32.MinValue;
		/// <summary>
		/// Exceptions that share this value form one group, and their values are summed together.
		/// The sums are read through MMONExcecaoLancamentoSoma.
		/// </summary>
		private Int32 _cdAgrupamento = Int32.MinValue;
		private Int32 _nrSerie = Int32.MinValue;
		private DateTime _dtSerie = DateTime.MinValue;
		private Decimal _vlSerie = Decimal.MinValue;
		private Int32 _cdCategoriaLancamento = Int32.MinValue;
		private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
		private Decimal _vlLiquidoSerie = Decimal.MinValue;
		private DateTime _dtPagamento = DateTime.MinValue;
        private DateTime _dtEmissao = DateTime.MinValue;
        /// <summary>
        /// Points to the recurring entry this exception came from, as distinct from the entry it is
        /// attached to.
        /// </summary>
        private Int32 _cdLancamentoOriginal = Int32.MinValue;
        private Int32 _nrCompetencia = Int32.MinValue;
		private bool _inPagamentoRegistrado;
		/// <summary>
		/// Deletion is a flag, so the row stays in the table and must be filtered out by readers.
		/// </summary>
		private bool _inExcluido;
		private string _nrNotaFiscal;
		private string _dsObservacoes;

		#endregion
		#region Properties

		/// <summary>
		/// Chave primária da Exceção ao Lançamento Recorrente
		/// </summary>
		[PrimaryKey, Identity]
		public Int32 cdExcecaoLancamento
		{
			get {
				return _cdExcecaoLancamento;
			}
			set {
				_cdExcecaoLancamento = value;
			}
		}

		/// <summary>
		/// Chave estrangeira do código do Lançamento Financeiro
		/// relacionado a este lançamento.
		/// </summary>
		public Int32 cdLancamentoFinanceiro
		{
			get {
				return _cdLancametoFinanceiro;
			}
			set {
				_cdLancametoFinanceiro = value;
			}
		}

		/// <summary>
		/// Chave estrangeira do código do Lançamento Financeiro
		/// original recorrente.
		/// </summary>
		public Int32 cdLancamentoOriginal
		{
			get {
				return _cdLancamentoOriginal;
			}
			set {
				_cdLancamentoOriginal = value;
			}
		}

		/// <summary>
		/// Chave Agrupamento forma o grupo de baixas para por ser SOMADO.
		/// </summary>
		public Int32 cdAgrupamento
		{
			get {
				return _cdAgrupamento;
			}
			set {
				_cdAgrupamento = value;
			}
		}

		/// <summary>
		/// Contém o número da série atual do lançamento.
		/// Quando tem somente 1, significa que não é recorrente.
		/// 1 de N.
		/// Link para a data de emissão, se dtEmissaoPrevista = NULO
		/// </summary>
		public Int32 nrSerie
		{
			get {
				return _nrSerie;
			}
			set {
				_nrSerie = value;
			}
		}

		/// <summary>
		/// Data de emissão da serie.
		/// Vai fazer um link para a emissao prevista da serie.
		/// </summary>
		public DateTime dtSerie
		{
			get {
				return _dtSerie;
			}
			set {
				_dtSerie = value;
			}
		}

		/// <summary>
		/// O valor total da série atual.
		/// </summary>
		public Decimal vlSerie
		{
			get {
				return _vlSerie;
			}
			set {
				_vlSerie = value;
			}
		}

		/// <summary>
		/// Chave estrangeira do código da receita/despesa
		/// relacionado a este lançamento.
		/// </summary>
		public Int32 cdCategoriaLancamento
		{
			get
			{
				return _cdCategoriaLancamento;
			}
			set
			{
				_cdCategoriaLancamento = value;
			}
		}

		/// <summary>
		/// O Tipo de Forma de Pagamento da série atual.
		/// </summary>
		public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
		{
			get {
				return _nrFormaPagamento;
			}
			set {
				_nrFormaPagamento = value;
			}
		}

		/// <summary>
		/// Valor total do Liquido da série atual, caso exista
		/// </summary>
		public Decimal vlLiquidoSerie
		{
			get {
				return _vlLiquidoSerie;
			}
			set {
				_vlLiquidoSerie = value;
			}
		}

		/// <summary>
		/// A Data de vencimento real da série.
		/// </summary>
		public DateTime dtPagamento
		{
			get {
				return _dtPagamento;
			}
			set {
				_dtPagamento = value;
			}
		}

		/// <summary>
		/// Data de emissão da serie E RECORRENTE.
		/// Vai fazer um link para a emissao prevista da serie.
		/// </summary>
		public DateTime dtEmissao
		{
            get {
                return _dtEmissao;
            }
            set {
                _dtEmissao = value;
            }
		}

		/// <summary>
		/// Indica se o pagamento desta série foi registrado.
		/// </summary>
		public bool inPagamentoRegistrado
		{
			get {
				return _inPagamentoRegistrado;
			}
			set {
				_inPagamentoRegistrado = value;
			}
		}

		/// <summary>
		/// Indica se esta serie foi excluida.
		/// </summary>
		public bool inExcluido
		{
			get {
				return _inExcluido;
			}
			set {
				_inExcluido = value;
			}
		}

		/// <summary>
		/// Competência quando se trata de faturamento por Proc/Fatura
		/// Neste ela o cliente está recorrente e está fazendo faturas para vário processos
		/// </summary>
		public Int32 nrCompetencia
		{
			get {
				return _nrCompetencia;
			}
			set {
				_nrCompetencia = value;
			}
		}

		/// <summary>
		/// Número da nota fiscal da série.
		/// </summary>
		public string nrNotaFiscal
		{
			get
			{
				return _nrNotaFiscal;
			}
			set
			{
				_nrNotaFiscal = value;
			}
		}

		/// <summary>
		/// Descrição dos detalhes da série.
		/// </summary>
		public string dsObservacoes
		{
			get
			{
				return _dsObservacoes;
			}
			set
			{
				_dsObservacoes = value;
			}
		}

		#endregion

		/// <summary>
		/// Sorts by nrSerie ascending. A series still at Int32.MinValue sorts first. The cast
		/// throws for any other element type.
		/// </summary>
		public class ComparadorPorNumeroSerie : IComparer
		{
			public int Compare(object x, object y)
			{
				MMONExcecaoLancamentoRecorrente item1 = (MMONExcecaoLancamentoRecorrente)x;
				MMONExcecaoLancamentoRecorrente item2 = (MMONExcecaoLancamentoRecorrente)y;
				return item1.nrSerie.CompareTo(item2.nrSerie);
			}
		}
	}
}
