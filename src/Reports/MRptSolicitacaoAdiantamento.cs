/*
 * Groups an advance request with its employee and office for a report. None of the three
 * properties has a starting value, so each stays null until set.
 */
namespace TORMETO.LawOffice.Messages.Reports{
	public class MRptSolicitacaoAdiantamento
	{
		private MCXASolicitacao _Solicitacao;
		private MFuncionario _Funcionario;
		private MEscritorio _Escritorio;

		public MCXASolicitacao Solicitacao
		{
			get { return _Solicitacao; }
			set { _Solicitacao = value; }
		}

		public MFuncionario Funcionario
		{
			get { return _Funcionario; }
			set { _Funcionario = value; }
		}

		public MEscritorio Escritorio
		{
			get { return _Escritorio; }
			set { _Escritorio = value; }
		}
	}
}
