/*
 * Maps rows of TMONLancamentoFinanceiro2, each holding amounts for one payment: paid value,
 * discount, fine, interest, adjustment and new-entry value. Each row is linked to an original
 * entry and to a generated one. Every numeric and date field starts at its type's MinValue, which
 * the class treats as unset. The display strings and vlValorJurosMultaDesconto replace that marker
 * with zero before formatting or summing, and the data layer fills none of those computed members.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Mensagem para armazenar os devedores dos Clientes/Funcionarios/Outros que serão pagos.
	/// <br>Esta tabela foi criada para guardar os dados dos pagamentos que estão sendo
	/// realizados. Estes dados são para 
	/// <list type="bullet">
	/// <item>
	/// <description>Múltiplas parcelas</description>
	/// </item>
	/// <item>
	/// <description>LF com parcelas a realizar, pagar parte.</description>
	/// </item>
	/// <item>
	/// <description>Lançamentos em outra moeda</description>
	/// </item>
	/// </list>
	/// </br>
	/// </summary>
	[Serializable]
	[DefaultTableName("TMONLancamentoFinanceiro2")]
	public class MMONLancamentoFinanceiro2ASerPago : IMessage
	{
		/// <summary>
		/// Public, unlike the other backing fields, so code can reach the key directly as well as
		/// through cdLancamentoFinanceiro2.
		/// </summary>
		public int _cdLancamentoFinanceiro2 = Int32.MinValue;
		/// <summary>
		/// MinValue marks an amount not yet loaded or entered. Code reading these properties must
		/// test for it, since only vlValorAjuste hides it.
		/// </summary>
		private decimal _vlValorLancamentoPago = decimal.MinValue;
		private decimal _vlDesconto = decimal.MinValue;
		private decimal _vlValorMulta = decimal.MinValue;
		private decimal _vlValorJuros = decimal.MinValue;
		private decimal _vlValorAjuste = decimal.MinValue;
		private decimal _vlValorNovoLancamento = decimal.MinValue;
		private int _cdLancamentoFinanceiroGerado = Int32.MinValue;
		private int _cdLancamentoFinanceiro = Int32.MinValue;
		private DateTime _dtInclusao = DateTime.MinValue;
		private int _nrSerieOriginal = Int32.MinValue;

		/// <summary>
		/// Marked as key and identity column; a new instance holds Int32.MinValue here until a
		/// value is assigned.
		/// </summary>
		[PrimaryKey]
		[Identity]
		public int cdLancamentoFinanceiro2
		{
			get { return _cdLancamentoFinanceiro2; }
			set { _cdLancamentoFinanceiro2 = value; }
		}
		public decimal vlDesconto
		{
			get { return _vlDesconto; }
			set { _vlDesconto = value; }
		}
		public decimal vlValorLancamentoPago
		{
			get { return _vlValorLancamentoPago; }
			set { _vlValorLancamentoPago = value; }
		}
		public decimal vlValorNovoLancamento
		{
			get { return _vlValorNovoLancamento; }
			set { _vlValorNovoLancamento = value; }
		}
		public decimal vlValorMulta
		{
			get { return _vlValorMulta; }
			set { _vlValorMulta = value; }
		}
		public decimal vlValorJuros
		{
			get { return _vlValorJuros; }
			set { _vlValorJuros = value; }
		}
		public decimal vlValorAjuste
		{
			get {
				// Reports an unset adjustment as zero, so this getter never returns
				// decimal.MinValue, even after MinValue is assigned back through the setter.
				if (_vlValorAjuste != decimal.MinValue)
                    return _vlValorAjuste;
                return decimal.Zero; }
			set { _vlValorAjuste = value; }
		}
		public DateTime dtInclusao
		{
			get { return _dtInclusao; }
			set { _dtInclusao = value; }
		}
		public int nrSerieOriginal
		{
			get { return _nrSerieOriginal; }
			set { _nrSerieOriginal = value; }
		}
		public int cdLancamentoFinanceiro
		{
			get { return _cdLancamentoFinanceiro; }
			set { _cdLancamentoFinanceiro = value; }
		}
		public int cdLancamentoFinanceiroGerado
		{
			get { return _cdLancamentoFinanceiroGerado; }
			set { _cdLancamentoFinanceiroGerado = value; }
		}
		/// <summary>
		/// As in the other payment types, an unset amount formats as zero, and the Real symbol is
		/// always used.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsValorDesconto
		{
			get {
				// The prefix is Moeda.Real translated through MoedaSigla. The amount uses group
				// separators and two decimals from the current culture, so 1234.5 shows as the
				// prefix followed by 1,234.50 under comma grouping.
				return String.Format("{0}{1:#,##0.00}",
				(BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
				vlDesconto.ZeroIfMinValue());
			}
		}
		[NoAutoDataLayerFill]
		public string dsValorLancamentoPago     
		{
			get
			{
				return String.Format("{0}{1:#,##0.00}",
				(BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
				vlValorLancamentoPago.ZeroIfMinValue());
			}
		}
		[NoAutoDataLayerFill]
		public string dsValorMulta
		{
			get {
				return String.Format("{0}{1:#,##0.00}",
				(BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
				vlValorMulta.ZeroIfMinValue());
			}
		}
		[NoAutoDataLayerFill]
		public string dsValorJuros
		{
			get {
				return String.Format("{0}{1:#,##0.00}",
				(BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
				vlValorJuros.ZeroIfMinValue());
			}
		}
		[NoAutoDataLayerFill]
		public string dsValorAjuste
		{
			get {
				// Needs no ZeroIfMinValue because the vlValorAjuste getter has already turned the
				// unset marker into zero.
				return String.Format("{0}{1:#,##0.00}",
				(BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString())),
				vlValorAjuste);
			}
		}

		/// <summary>
		/// Indica o valor do ajuste incluindo o sinal de -/+.
		/// </summary>
		[NoAutoDataLayerFill]
		public decimal vlValorJurosMultaDesconto
		{
			get
			{
				// Adds fine, interest and adjustment, then subtracts discount, counting each unset
				// value as zero. For example, fine 10.00, interest 5.00, unset adjustment and
				// discount 3.00 give 10 + 5 + 0 - 3 = 12.00. A large discount or negative
				// adjustment makes the result negative.
				Decimal logVlValorMulta;
				Decimal legVlValorJuros;
				Decimal legVlValorAjustes;
				Decimal legVlDesconto;
					
				logVlValorMulta    = this.vlValorMulta     == Decimal.MinValue ? Decimal.Zero : this.vlValorMulta;
				legVlValorJuros    = this.vlValorJuros     == Decimal.MinValue ? Decimal.Zero : this.vlValorJuros;
				legVlValorAjustes  = this.vlValorAjuste    == Decimal.MinValue ? Decimal.Zero : this.vlValorAjuste;
				legVlDesconto      = this.vlDesconto       == Decimal.MinValue ? Decimal.Zero : this.vlDesconto;

				return logVlValorMulta + legVlValorJuros + legVlValorAjustes - legVlDesconto;

			}
		}
	}
}
