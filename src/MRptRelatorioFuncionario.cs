using System;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Summary description for MRptRelatorioFuncionario.
	/// </summary>
	[Serializable]
	public class MRptRelatorioFuncionario
	{
		/// <summary>
		/// This message carries an employee's expenses and advances for the dtInicial to dtFinal
		/// period. DateTime.MinValue marks an unset date.
		/// </summary>
		private MFuncionario _Funcionario;
		private MEscritorio _Escritorio;
		private MDespesa[] _DespesasDoFuncionario;
		private MDespesa[] _AdiantamentoDoFuncionario;
		private DateTime _dtInicial = DateTime.MinValue;
		private DateTime _dtFinal = DateTime.MinValue;
		private MFatura _Fatura;

		/// <summary>
		/// Data inicial do relatório
		/// </summary>
		public DateTime dtInicial{get{return _dtInicial;}set{_dtInicial = value;}}
		/// <summary>
		/// Data final do relatório
		/// </summary>
		public DateTime dtFinal{get{return _dtFinal;}set{_dtFinal = value;}}
		/// <summary>
		/// Funcionário 
		/// </summary>
		public MFuncionario Funcionario{get{return _Funcionario;}set{_Funcionario = value;}}
		/// <summary>
		/// Escritório 
		/// </summary>
		public MEscritorio Escritorio{get{return _Escritorio;}set{_Escritorio = value;}}
		/// <summary>
		/// Despesas lançadas 
		/// </summary>
		public MDespesa[] DespesasDoFuncionario{get{return _DespesasDoFuncionario;}set{_DespesasDoFuncionario = value;}}
		/// <summary>
		/// Adiantamentos Lançados
		/// </summary>
		public MDespesa[] AdiantamentoDoFuncionario{get{return _AdiantamentoDoFuncionario;}set{_AdiantamentoDoFuncionario = value;}}
		/// <summary>
		/// Itens faturados nesta fatura
		/// </summary>
		public MFatura Fatura{get{return _Fatura;}set{_Fatura = value;}}

	}
}
