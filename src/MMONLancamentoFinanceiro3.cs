using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Classe de mensagem para funcionar como composto de lançamentos
	/// filhos e invertendo os valores dos campos para ser composta
	/// conforme a de MMONLancamentoOQueSerPago, porem utilizando
	/// como adapte o objeto MMONLancamentoAgrupamento
	/// </summary>
	[Serializable]
	[DefaultTableName("TMONLancamentoFinanceiro", "LF3")]
	public class MMONLancamentoFinanceiro3 : MMONLancamentoFinanceiro, IMONLancamentoAgrupamento2
	{
		/// <summary>
		/// Holds the grouped child entries this entry is composed from; nothing here sets it, so it
		/// stays null until a caller assigns it.
		/// </summary>
		private IMONLancamentoAgrupamento[] _grupo;
        /// <summary>
        /// Array de objetos do tipo MMONLancamentoAgrupamento. 
        /// </summary>
		public IMONLancamentoAgrupamento[] Grupo
		{
			get { return _grupo; }
			set { _grupo = value; }
		}
	}
}
