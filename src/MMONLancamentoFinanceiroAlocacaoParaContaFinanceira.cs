/*
 * Turns allocation rows into account-statement lines. Each allocation is inner-joined to its entry
 * and left-joined to its category and parent category. The entry amount, net amount and category
 * are all overridden to read the allocation fields (vlAlocacao, vlAlocacaoPago,
 * cdCategoriaLancamento), so inherited logic sees one allocation's share rather than the whole
 * entry. Signed values are negative when the entry's origin account equals cdContaFinanceira, and
 * vlValorLiquidoComSinal also converts them through the exchange rate.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.ADM;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[JoinAttribute(typeof (MMONLancamentoFinanceiroParaDebitoCredito), "cdLancamentoFinanceiro", JoinType.Inner,
		typeof (MFINLancamentoFinanceiroAlocacao), "cdLancamentoFinanceiro")]
	[JoinAttribute(typeof (MFINLancamentoFinanceiroAlocacao), "cdCategoriaLancamento", JoinType.Left,
		typeof (MMONCategoriaLancamento), "cdCategoriaLancamento")]
	[JoinAttribute(typeof (MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.Left,
		typeof (_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
	public class MMONLancamentoFinanceiroAlocacaoParaContaFinanceira : MMONLancamentoFinanceiroParaDebitoCredito
	{
		#region public decimal vlValorLancamento
		[NoAutoDataLayerFill]
		public override decimal vlValorLancamento
		{
			// Redirects the entry amount to the allocation amount. Any inherited code that reads
			// vlValorLancamento therefore works on this allocation's share.
			get { return vlAlocacao; }
			set { vlAlocacao = value; }
		}
		#endregion

		#region public decimal vlValorLiquidoComSinal
		[NoAutoDataLayerFill]
		public override decimal vlValorLiquidoComSinal
		{
			get
			{
				// The net value can still be Decimal.MinValue when the row is paid but no paid
				// allocation is recorded. In that case the gross allocation amount is used
				// instead.
				decimal vlLiquido = vlValorLiquido == Decimal.MinValue ? vlValorLancamento : vlValorLiquido;
				// Both amounts are converted before the sign and the adjustments are applied, so
				// vlValorDevolucao2 and vlValorAjusteNovaVersao are subtracted or added
				// unconverted.
				vlLiquido = this.CambioParaReais(vlLiquido);
				decimal vlLancamento = this.vlValorLancamento;
				vlLancamento = this.CambioParaReais(vlLancamento);
				// Advances and advance returns use the gross amount minus vlValorDevolucao2 and
				// ignore the net value. For example, 200 at a rate of 1 with a return of 50 gives
				// 150, or -150 when the origin is this account.
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento
					|| this.nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento)
				{
					if (this.cdContaFinanceiraOrigem == this.cdContaFinanceira)
						return Decimal.MinusOne * (vlLancamento - this.vlValorDevolucao2);
					return vlLancamento - this.vlValorDevolucao2;
				}

				// Other modalities add vlValorAjusteNovaVersao from version 2 on. For example, a
				// net value of 100 at a rate of 2 becomes 200, plus an adjustment of 10 gives 210,
				// and the result is -210 when the origin is this account.
				if (this.cdContaFinanceiraOrigem == this.cdContaFinanceira)
					return Decimal.MinusOne * (this.nrVersao >= 2 ? vlLiquido + this.vlValorAjusteNovaVersao : vlLiquido);
				return vlLiquido + (this.nrVersao >= 2 ? this.vlValorAjusteNovaVersao : Decimal.Zero);
			}
		}

		/// <summary>
		/// Multiplies by vlTaxaCambio, or by 1 when no rate is set. For example, 100 at a rate of
		/// 5.2 gives 520.
		/// </summary>
		private decimal CambioParaReais(decimal lancamento)
		{
			decimal multCambio = Decimal.One;
			if (this.vlTaxaCambio != Decimal.MinValue)
				multCambio = this.vlTaxaCambio;
			return lancamento*multCambio;
		}
		#endregion

		#region public decimal vlValorLiquido
		[NoAutoDataLayerFill]
		public override decimal vlValorLiquido
		{
			get
			{
				// Unpaid rows report the allocation amount and paid rows report the paid amount.
				// The paid amount may still be the MinValue marker, which the callers above check
				// for.
				if (!inPago)
					return vlAlocacao;
				return this.vlAlocacaoPago;
			}
			set
			{
				// On a paid row every write goes to the paid amount. On an unpaid row a MinValue
				// write is ignored, so an unset net value cannot wipe vlAlocacao.
				if (this.inPago)
				{
					this.vlAlocacaoPago = value;
					return;
				}
				if (value != Decimal.MinValue)
					vlAlocacao = value;
			}
		}
		#endregion

		#region public decimal vlValorLancamentoComSinal
		[NoAutoDataLayerFill]
		public override decimal vlValorLancamentoComSinal
		{
			get
			{
				// Unlike vlValorLiquidoComSinal, this value skips the exchange-rate conversion and
				// the version adjustment, and only applies the origin-account sign.
				if (this.cdContaFinanceiraOrigem == this.cdContaFinanceira)
					return Decimal.MinusOne * this.vlValorLiquidoNaoNulo;
				return this.vlValorLiquidoNaoNulo;
			}
		}
		#endregion

		#region dsCategoriaLancamento
		private string _dsCategoriaLancamento;
		[DataReference(typeof (MMONCategoriaLancamento), "dsNome")]
		public string dsCategoriaLancamento
		{
			get { return this._dsCategoriaLancamento; }
			set { this._dsCategoriaLancamento = value; }
		}
		#endregion

		#region dsCategoriaLancamentoPai
		private string _dsCategoriaLancamentoPai;
		[DataReference(typeof (_MMONCategoriaLancamento2), "dsNome")]
		public string dsCategoriaLancamentoPai
		{
			get { return this._dsCategoriaLancamentoPai; }
			set { this._dsCategoriaLancamentoPai = value; }
		}
		#endregion

		#region public decimal vlValorLiquidoNaoNulo
		[NoAutoDataLayerFill]
		public override decimal vlValorLiquidoNaoNulo
		{
			get
			{
				// Returns the paid amount only when the row is paid and a paid amount is recorded.
				// Otherwise it falls back to the allocation amount.
				if (this.inPago
					&& this.vlAlocacaoPago != Decimal.MinValue)
					return this.vlAlocacaoPago;
				return this.vlAlocacao;
			}
		}
		#endregion

		#region public override int cdCategoriaLancamento
		/// <summary>
		/// The category comes from the allocation row rather than the entry, so one entry can
		/// appear under several categories, one per allocation.
		/// </summary>
		private int _cdCategoriaLancamento = int.MinValue;
		[DataReference(typeof (MFINLancamentoFinanceiroAlocacao), "cdCategoriaLancamento")]
		public override int cdCategoriaLancamento
		{
			get { return this._cdCategoriaLancamento; }
			set { this._cdCategoriaLancamento = value; }
		}
		#endregion

		#region public int cdCentroDeCusto
		private int _cdCentroDeCusto = int.MinValue;
		[DataReference(typeof (MFINLancamentoFinanceiroAlocacao), "cdCentroDeCusto")]
		public int cdCentroDeCusto
		{
			get { return this._cdCentroDeCusto; }
			set { this._cdCentroDeCusto = value; }
		}
		#endregion

		#region public int cdProcesso
		private int _cdProcesso = int.MinValue;
		[DataReference(typeof (MFINLancamentoFinanceiroAlocacao), "cdProcesso")]
		public override int cdProcesso
		{
			get { return this._cdProcesso; }
			set { this._cdProcesso = value; }
		}
		#endregion

		#region public decimal vlPercentual
		private decimal _vlPercentual = Decimal.MinValue;
		[DataReference(typeof (MFINLancamentoFinanceiroAlocacao), "vlPercentual")]
		public decimal vlPercentual
		{
			get { return this._vlPercentual; }
			set { this._vlPercentual = value; }
		}
		#endregion

		#region public decimal vlAlocacao
		private decimal _vlAlocacao = Decimal.MinValue;
		[DataReference(typeof (MFINLancamentoFinanceiroAlocacao), "vlAlocacao")]
		public decimal vlAlocacao
		{
			get { return this._vlAlocacao; }
			set { this._vlAlocacao = value; }
		}
		#endregion
		
		#region public int nrSerie
		private int _nrSerie = int.MinValue;
		[DataReference(typeof (MFINLancamentoFinanceiroAlocacao), "nrSerie")]
		public int nrSerie
		{
			get { return this._nrSerie; }
			set { this._nrSerie = value; }
		}
		#endregion
	
		#region public decimal vlAlocacaoPago
		private decimal _vlAlocacaoPago = Decimal.MinValue;
		[DataReference(typeof (MFINLancamentoFinanceiroAlocacao), "vlAlocacaoPago")]
		public decimal vlAlocacaoPago
		{
			get { return this._vlAlocacaoPago; }
			set { this._vlAlocacaoPago = value; }
		}
		#endregion

		#region public string dsNomeCategoriaAjustado
		/// <summary>
		/// Uses the same "parent : child" format as the category label elsewhere, and returns ""
		/// when the child name is null.
		/// </summary>
		[NoAutoDataLayerFill]
		public override string dsNomeCategoriaAjustado
		{
			get
			{
				if (dsCategoriaLancamento != null)
				{
					if (dsCategoriaLancamentoPai != null)
						return this.dsCategoriaLancamentoPai + " : " + this.dsCategoriaLancamento;
					return this.dsCategoriaLancamento;
				}
				return "";
			}
		}
		#endregion
	}
}
