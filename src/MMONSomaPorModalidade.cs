/*
 * Sum row from the financial entry table that groups an amount by entry modality. The amount
 * starts at decimal.MinValue and the modality at None until they are filled.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableNameAttribute("TMONLancamentoFinanceiro")]
	public class MMONSomaPorModalidade : IMessage
	{
		private decimal _vlValorLancamento = decimal.MinValue;
		private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;

		public decimal vlValorLancamento {
			get { return _vlValorLancamento; }
			set { _vlValorLancamento = value; }
		}

		public ModalidadeDeLancamentoFinanceiro nrModalidade {
			get { return (_nrModalidade); }
			set { _nrModalidade = value; }
		}
	}
}
