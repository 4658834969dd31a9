/*
 * Serializable filter message that carries several search criteria: a date range, an array of
 * financial account codes, paid-only and overdue flags for receivables and payables,
 * company/account pairs and cash-flow situations. Both dates start at DateTime.MinValue, the
 * arrays start null and every flag starts false. The class only stores these values and applies
 * none of them itself.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Objeto de LancamentoFiltro
	/// </summary>
	[Serializable]
	public class MMONLancamentoFiltro : IMessage {

		/// <summary>
		/// Retorna ou DEFINE o DataInicial
		/// </summary>
		private DateTime _dtInicio = DateTime.MinValue;
		private DateTime _dtFim = DateTime.MinValue;
    private int[] _cdContaFinanceira;
		private bool _inRetornarContasAReceberSomentePagos;
		private bool _inRetornarContasAPagarSomentePagos;

    public int[] cdContaFinanceira {
      get { return _cdContaFinanceira; }
      set { _cdContaFinanceira = value; }
    }

		public DateTime dtInicio {
			get { return _dtInicio; }
			set { _dtInicio = value; }
		}

    public DateTime dtFim {
			get { return _dtFim; }
			set { _dtFim = value; }
		}

		public bool inRetornarContasAReceberSomentePagos {
			get { return _inRetornarContasAReceberSomentePagos; }
			set { _inRetornarContasAReceberSomentePagos = value; }
		}

		public bool inRetornarContasAPagarSomentePagos {
			get { return _inRetornarContasAPagarSomentePagos; }
			set { _inRetornarContasAPagarSomentePagos = value; }
		}

		public bool inRetornarContasAPagarAtrasado { get; set; }
		public bool inRetornarContasAReceberAtrasado { get; set; }
		/// <summary>
		/// Each element pairs a company code with a financial account code, as defined in
		/// MMONParametrizacaoContaFinanceiraEmpresaFiltro.
		/// </summary>
		public MMONParametrizacaoContaFinanceiraEmpresaFiltro[] ContasFinanceirasPrevisaoFluxoEmpresa { get; set; }
		public eSituacaoFluxoDeCaixa[] Situacao { get; set; }
	}
}
