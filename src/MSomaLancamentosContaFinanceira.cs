/*
 * Maps entry columns for financial-account totals: origin and destination accounts, dates, amount,
 * paid flag, approval and modality. These are left-joined to MMONLancamentoFinanceiroDevolucao, so
 * vlValorDevolucao stays decimal.MinValue when no refund row matches. The tax sum is not filled by
 * the data layer, and vlValorLancamentoSemImpostos subtracts it from the amount.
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
	public class MSomaLancamentosContaFinanceira : IMessage
	{
		#region Atributos
		/// <summary>
		/// Int32.MinValue marks no account on that side.
		/// </summary>
		private int _cdContaFinanceiraDestino = Int32.MinValue;
		private int _cdContaFinanceiraOrigem = Int32.MinValue;
		private DateTime _dtLancamento = DateTime.MinValue;
		private DateTime _dtInclusaoRegistro = DateTime.MinValue;
		private decimal _vlValorLancamento = decimal.MinValue;
		private bool _inPago = false;
		private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;
		private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;
		/// <summary>
		/// Starts at 0 rather than MinValue, so vlValorLancamentoSemImpostos returns the plain
		/// amount until a tax sum is assigned.
		/// </summary>
		private decimal _vlValorSomaImpostos = 0;
		private decimal _vlValorDevolucao = decimal.MinValue; 




		#endregion

		#region Propriedades
		public int cdContaFinanceiraDestino
		{
			get { return _cdContaFinanceiraDestino; }
			set { _cdContaFinanceiraDestino = value; }
		}
		public int cdContaFinanceiraOrigem
		{
			get { return _cdContaFinanceiraOrigem; }
			set { _cdContaFinanceiraOrigem = value; }
		}
		public DateTime dtInclusaoRegistro
		{
			get { return _dtInclusaoRegistro; }
			set { _dtInclusaoRegistro = value; }
		}
		public DateTime dtLancamento
		{
			get { return _dtLancamento; }
			set { _dtLancamento = value; }
		}
		public decimal vlValorLancamento
		{
			get { return _vlValorLancamento; }
			set { _vlValorLancamento = value; }
		}
		public bool inPago
		{
			get { return _inPago; }
			set { _inPago = value; }
		}
		public AprovacaoLancamentoFinanceiro nrAprovacao
		{
			get { return _nrAprovacao; }
			set { _nrAprovacao = value; }
		}
		public ModalidadeDeLancamentoFinanceiro nrModalidade
		{
			get { return _nrModalidade; }
			set { _nrModalidade = value; }
		}
		[NoAutoDataLayerFill]
		public decimal vlValorSomaImpostos
		{
			get { return _vlValorSomaImpostos; }
			set { _vlValorSomaImpostos = value; }
		}
		[NoAutoDataLayerFill]
		public decimal vlValorLancamentoSemImpostos
		{
			// For example, 1000 with taxes of 150 gives 850. If vlValorLancamento is still
			// decimal.MinValue and the tax sum is positive, the subtraction throws
			// OverflowException.
			get { return vlValorLancamento - vlValorSomaImpostos; }
		}

		/// <summary>
		/// Filled from the left join. vlValorLancamentoSemImpostos does not subtract it.
		/// </summary>
		[DataReference(typeof(MMONLancamentoFinanceiroDevolucao), "vlValorDevolucao")]
		public decimal vlValorDevolucao
		{
			get { return _vlValorDevolucao; }
			set { _vlValorDevolucao = value; }
		}
		#endregion

	}
}
