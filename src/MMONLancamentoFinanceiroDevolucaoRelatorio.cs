/*
 * Maps financial entries left-joined to MMONLancamentoFinanceiroDevolucao, so an entry with no
 * refund row keeps vlValorDevolucao at decimal.MinValue, which hasDevolucao tests.
 * vlValorLancamentoComSinal signs each amount by modality.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TMONLancamentoFinanceiro")]
	[Serializable]
	[Join(typeof(MMONLancamentoFinanceiro),
		"cdLancamentoFinanceiro", 
		JoinType.LeftJoin, 
		typeof(MMONLancamentoFinanceiroDevolucao),
		"cdLancamentoFinanceiro")]
	public class MMONLancamentoFinanceiroDevolucaoRelatorio : MMONLancamentoFinanceiro
	{
		#region Atributos
		private decimal _vlValorDevolucao = decimal.MinValue; 
		#endregion

		#region Propriedades
		[DataReference(typeof(MMONLancamentoFinanceiroDevolucao), "vlValorDevolucao")]
		public decimal vlValorDevolucao
		{
			get { return _vlValorDevolucao; }
			set { _vlValorDevolucao = value; }
		}
		
		[NoAutoDataLayerFill]
		public decimal vlValorLancamentoComSinal
		{
			get 
			{ 
				// Receivables, reimbursement payments and advances stay positive, less any refund:
				// 100 with a refund of 30 gives 70.
				if(	   (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) 
					|| (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso) 
					|| (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento)) 
				{
					return hasDevolucao ? this.vlValorLancamento - this.vlValorDevolucao : this.vlValorLancamento;
				}

				// Only a transfer with a destination and no origin account stays positive. Every
				// other case, including a transfer with an origin, is negated, so 100 becomes
				// -100.
				if((this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia) &&  (this.cdContaFinanceiraDestino != Int32.MinValue) && (this.cdContaFinanceiraOrigem == Int32.MinValue))
				{
					return this.vlValorLancamento;
				}
					
				return Decimal.MinusOne * this.vlValorLancamento;
				
			}
			
		}

		[NoAutoDataLayerFill]
		public bool hasDevolucao
		{
			get { return (this._vlValorDevolucao != Decimal.MinValue); }
		}
		#endregion
	}
}
