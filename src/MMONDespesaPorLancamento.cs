/*
 * Reads financial entries together with their allocation rows and each allocation's category type.
 * Both joins are left joins, so entries without allocations still load, with the allocation fields
 * left at their MinValue markers. The nrVersao field switches where amounts come from: below 3 the
 * base entry's own values are used, and from 3 on the allocation values are used.
 * vlValorLancamentoComSinal then turns the chosen amount into a signed value, based on which of
 * the origin and destination accounts is set.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.ADM;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", JoinType.Left,
		typeof(MFINLancamentoFinanceiroAlocacao), "cdLancamentoFinanceiro")]
	[JoinAttribute(typeof(MFINLancamentoFinanceiroAlocacao), "cdCategoriaLancamento", JoinType.Left,
		typeof (_MMONCategoriaLancamento1), "cdCategoriaLancamento")]
	public class MMONDespesaPorLancamento : MMONLancamentoRecorrenteSimples
	{
		#region public int cdCategoriaLancamento
		/// <summary>
		/// int.MinValue marks "not set". The signed-value getter tests the two account codes below
		/// against this marker to decide the sign.
		/// </summary>
		private int _cdCategoriaLancamento = int.MinValue;
		public int cdCategoriaLancamento
		{
			get { return this._cdCategoriaLancamento; }
			set { this._cdCategoriaLancamento = value; }
		}
		#endregion

		#region public int cdContaFinanceiraOrigem
		private int _cdContaFinanceiraOrigem = int.MinValue;
		public int cdContaFinanceiraOrigem
		{
			get { return this._cdContaFinanceiraOrigem; }
			set { this._cdContaFinanceiraOrigem = value; }
		}
		#endregion

		#region public int cdContaFinanceiraDestino
		private int _cdContaFinanceiraDestino = int.MinValue;
		public int cdContaFinanceiraDestino
		{
			get { return this._cdContaFinanceiraDestino; }
			set { this._cdContaFinanceiraDestino = value; }
		}
		#endregion

		#region public int cdLancamentoFinanceiroAlocacao
		private int _cdLancamentoFinanceiroAlocacao = int.MinValue;
		[DataReference(typeof(MFINLancamentoFinanceiroAlocacao), "cdLancamentoFinanceiroAlocacao")]
		public int cdLancamentoFinanceiroAlocacao
		{
			get { return this._cdLancamentoFinanceiroAlocacao; }
			set { this._cdLancamentoFinanceiroAlocacao = value; }
		}
	
		#endregion

		#region public decimal vlFinAlocacao
		/// <summary>
		/// decimal.MinValue marks an allocation amount that was not loaded. The net-value getter
		/// tests vlFinAlocacaoPago against it.
		/// </summary>
		private decimal _vlFinAlocacao = decimal.MinValue;
		[DataReference(typeof(MFINLancamentoFinanceiroAlocacao), "vlAlocacao")]
		public decimal vlFinAlocacao
		{
			get { return this._vlFinAlocacao; }
			set { this._vlFinAlocacao = value; }
		}
		#endregion

		#region public decimal vlFinAlocacaoPago
		private decimal _vlFinAlocacaoPago = decimal.MinValue;
		[DataReference(typeof(MFINLancamentoFinanceiroAlocacao), "vlAlocacaoPago")]
		public decimal vlFinAlocacaoPago
		{
			get { return this._vlFinAlocacaoPago; }
			set { this._vlFinAlocacaoPago = value; }
		}
		#endregion
		
		#region public TipoCategoriaLancamento nrFinTipoCategoriaLancamento
		private TipoCategoriaLancamento _nrTipoCategoriaLancamento = TipoCategoriaLancamento.None;
		[DataReference(typeof(_MMONCategoriaLancamento1), "nrTipoCategoriaLancamento")]
		public TipoCategoriaLancamento nrFinTipoCategoriaLancamento
		{
			get { return this._nrTipoCategoriaLancamento; }
			set { this._nrTipoCategoriaLancamento = value; }
		}
		#endregion
		
		#region public decimal vlValorLancamento
		public override decimal vlValorLancamento
		{
			get
			{
				// The getter and the setter branch on the same version test. At version 3 or
				// higher a write changes vlFinAlocacao and leaves the base amount untouched, so
				// the value read back always comes from the same source as the value written.
				if (this.nrVersao < 3)
					return base.vlValorLancamento;
				return vlFinAlocacao;
			}
			set
			{
				if (this.nrVersao < 3)
					base.vlValorLancamento = value;
				else
					vlFinAlocacao = value;
			}
		}
		#endregion

		#region public decimal vlValorLiquidoNaoNulo
		[NoAutoDataLayerFill]
		[XmlIgnore]
		public override decimal vlValorLiquidoNaoNulo
		{
			get
			{
				if (this.nrVersao < 3)
					return base.vlValorLiquidoNaoNulo;
				// From version 3 a paid row uses the paid allocation amount, falling back to the
				// allocation while no paid amount is recorded (Decimal.MinValue).
				return inPago && vlFinAlocacaoPago != Decimal.MinValue ? vlFinAlocacaoPago : vlFinAlocacao;
			}
			set
			{
				// From version 3 the getter derives its value from the allocation fields, so a set
				// is dropped rather than stored where it would never be read.
				if (this.nrVersao >= 3)
					return;
				base.vlValorLiquidoNaoNulo = value;
			}
		}
		#endregion

		#region public decimal vlValorLancamentoComSinal
		[NoAutoDataLayerFill]
		public decimal vlValorLancamentoComSinal
		{
			get
			{
				// For transfers, paid entries at version 2 or higher use the net amount in reais,
				// and all other entries use the gross amount. The value is returned unsigned.
				if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
				{
					if (!this.inPago || this.nrVersao < 2)
						return this.vlValorLancamentoEmReais;
					return this.vlValorLiquidoEmReais;
				}
				// An origin account makes the entry an outflow, so the amount is negated. For
				// example, a paid version-2 entry with a net amount in reais of 100 gives -100,
				// and the same entry unpaid gives minus its gross amount.
				if (this.cdContaFinanceiraOrigem != int.MinValue)
					return Decimal.MinusOne*(this.inPago && this.nrVersao >= 2
						? this.vlValorLiquidoEmReais
						: this.vlValorLancamentoEmReais);
				// When only the destination is set, and when neither account is set, the code
				// applies the same positive paid/version rule as the transfer case.
				if (this.cdContaFinanceiraDestino != int.MinValue)
				{
					if (!this.inPago || this.nrVersao < 2)
						return vlValorLancamentoEmReais;
					return vlValorLiquidoEmReais;
				}
				if (!this.inPago || this.nrVersao < 2)
					return this.vlValorLancamentoEmReais;
				return this.vlValorLiquidoEmReais;
			}
		}
		#endregion
	}
}
