using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;


namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Esta classe será utilizada para listar todos os lançamentos que possuem devolução
	/// parcial. Formando, um array de devoluções.
	/// </summary>
	[Serializable]
	public class MMONLancamentoFinanceiroComDevolucoes : MMONLancamentoFinanceiro
	{
		#region Atributos
		/// <summary>
		/// Refunds are not read from the database; the array stays null until a caller assigns it.
		/// </summary>
		private MMONLancamentoFinanceiroDevolucao[] _devolucoes;
		#endregion

		#region Propriedades
		[NoAutoDataLayerFill]
		public MMONLancamentoFinanceiroDevolucao[] Devolucoes
		{
			get { return _devolucoes; }
			set { _devolucoes = value; }
		}
		#endregion
	}
}
