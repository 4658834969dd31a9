/*
 * Collects the data for a settlement report: the release, the employee, the office and its detail
 * rows. Nothing here sets a starting value, so every property is null until assigned.
 */
namespace TORMETO.LawOffice.Messages.Reports { 
	public class MRptAcertoDeContas
	{
		private MCXALiberacao _Liberacao;
		private MFuncionario _Funcionario;
		private MEscritorio _Escritorio;
		private MRptAcertoDeContasDados[] _Dados;

		public MCXALiberacao Liberacao
		{
			get { return _Liberacao; }
			set { _Liberacao = value; }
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

		/// <summary>
		/// Holds the detail rows, each of type MRptAcertoDeContasDados.
		/// </summary>
		public MRptAcertoDeContasDados[] Dados
		{
			get { return _Dados; }
			set { _Dados = value; }
		}
	}
}
