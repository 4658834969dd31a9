/*
 * Per-employee sum row read from the financial entry table and left-joined to the refund table, so
 * each row can also carry a returned amount. Besides the stored amount and modality, it exposes an
 * amount signed according to the modality.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", JoinType.Left, typeof(MMONLancamentoFinanceiroDevolucao), "cdLancamentoFinanceiro")]
	[DefaultTableNameAttribute("TMONLancamentoFinanceiro")]
	public class MMONSomaLancamentoPorFuncionario : IMessage
	{
		private int _cdFontePagRecFuncionario = int.MinValue;
		private decimal _vlValorLancamento = decimal.MinValue;
		private decimal _vlValorDevolucao = decimal.MinValue;
		private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;

		public int cdFontePagRecFuncionario {
			get { return _cdFontePagRecFuncionario; }
			set { _cdFontePagRecFuncionario = value; }
		}

		public decimal vlValorLancamento {
			get { return _vlValorLancamento; }
			set { _vlValorLancamento = value; }
		}

    [NoAutoDataLayerFill]
    public decimal vlValorComSinal {
			get { 
        // Despesa, DevolucaoAdiantamento and ContasAReceber negate the amount, while Adiantamento,
        // PagamentoDeReembolso and every other modality, including None, keep it. For example, 150
        // as Despesa gives -150 and as Adiantamento gives 150. An unset amount of decimal.MinValue
        // that is negated becomes decimal.MaxValue.
        switch(_nrModalidade){
					case ModalidadeDeLancamentoFinanceiro.Despesa:
					case ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento:
						return (-1 * vlValorLancamento);
					case ModalidadeDeLancamentoFinanceiro.Adiantamento:
						return (vlValorLancamento);
					case ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso:
						return (vlValorLancamento);
					case ModalidadeDeLancamentoFinanceiro.ContasAReceber:
						return (-1 * vlValorLancamento);
					default:
						return (vlValorLancamento);
				}
			}
    }

		[DataReference(typeof(MMONLancamentoFinanceiroDevolucao), "vlValorDevolucao")]
		public decimal vlValorDevolucao {
			get { return _vlValorDevolucao; }
			set { _vlValorDevolucao = value; }
		}
		public ModalidadeDeLancamentoFinanceiro nrModalidade {
			get { return _nrModalidade; }
			set { _nrModalidade = value; }
		}
	}
}
