/*
 * Groups the data for one employee's termination: the employee code, two dates, arrays of cases,
 * appointments, deadlines, tasks, external activities, areas, clients, groups and reviewer
 * contracts, plus code lists of appointments, hearings and tasks to remove. Every property is a
 * plain get/set except CompromissosPrazosPublicacoes, which builds one combined appointment array
 * from four of the stored arrays on each read. The array fields start null, so a reader must check
 * for null before using any of them.
 */
using System;
using System.Collections.Generic;
using TORMETO.Framework;
namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MDesligaFuncionario : IMessage
	{
		/// <summary>
		/// cdFuncionario starts at int.MinValue and both dates start at DateTime.MinValue until
		/// they are set.
		/// </summary>
		private int _cdFuncionario = int.MinValue;
    private MProcessoDesligamentoFuncionario[]  _Processos;
		private MCompromissoDesligamentoFuncionario[] _Compromissos;
		/// <summary>
		/// The Delegantes arrays are stored apart from Compromissos and PrazosPublicacoes and are
		/// merged with them only in CompromissosPrazosPublicacoes.
		/// </summary>
		private MCompromissoDesligamentoFuncionario[] _CompromissosDelegantes;
		private MCompromissoDesligamentoFuncionario[] _PrazosPublicacoes;
		private MCompromissoDesligamentoFuncionario[] _PrazosPublicacoesDelegantes;
		private MTarefaDesligamentoFuncionario[] _Tarefas;
		private MAtividadeExternaDesligamentoFuncionario[] _AtividadesExternas;
    private MAreaDesligamentoFuncionario[] _Areas;
    private MAreaDesligamentoFuncionario[] _AreasGerentes;
    private MClienteDesligamentoFuncionario[] _Clientes;
    private MGrupoDesligamentoFuncionario[] _Grupos;
    private DateTime _dtDesligamento = DateTime.MinValue;
    private DateTime _dtDemissao = DateTime.MinValue;
    private MCLIContratoNovoRevisor[] _RevisorHonorarios;
		private MCLIContratoNovoRevisor[] _RevisorDespesas;
		/// <summary>
		/// These removal lists hold plain int codes rather than message objects.
		/// </summary>
		private int[] _CompromissosParaRemover;
		private int[] _AudienciasParaRemover;
		private int[] _TarefasParaRemover;
		/// <summary>
		/// The hearing appointment arrays are not included in CompromissosPrazosPublicacoes.
		/// </summary>
		private MCompromissoAudienciaDesligamentoFuncionario[] _compromissosAudiencia;
		private MCompromissoAudienciaDesligamentoFuncionario[] _compromissosAudienciaDelegantes;

		public int cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}
    
    public MProcessoDesligamentoFuncionario[] Processos
		{
			get { return _Processos; }
			set { _Processos = value; }
		}
    
    public MCompromissoDesligamentoFuncionario[] Compromissos
		{
			get { return _Compromissos; }
			set { _Compromissos = value; }
		}
    
    public MCompromissoDesligamentoFuncionario[] CompromissosDelegantes
		{
			get { return _CompromissosDelegantes; }
			set { _CompromissosDelegantes = value; }
		}
    
    public MCompromissoDesligamentoFuncionario[] PrazosPublicacoes
		{
			get { return _PrazosPublicacoes; }
			set { _PrazosPublicacoes = value; }
		}
    
    public MCompromissoDesligamentoFuncionario[] PrazosPublicacoesDelegantes
		{
			get { return _PrazosPublicacoesDelegantes; }
			set { _PrazosPublicacoesDelegantes = value; }
		}
    
    public MTarefaDesligamentoFuncionario[] Tarefas
		{
			get { return _Tarefas; }
			set { _Tarefas = value; }
		}
    
    public MAtividadeExternaDesligamentoFuncionario[] AtividadesExternas
		{
			get { return _AtividadesExternas; }
			set { _AtividadesExternas = value; }
		}
		
		public MCompromissoAudienciaDesligamentoFuncionario[] CompromissosAudiencia
		{
		  get { return _compromissosAudiencia; }
		  set { _compromissosAudiencia = value; }
		}

    public MAreaDesligamentoFuncionario[] Areas
		{
			get { return _Areas; }
			set { _Areas = value; }
		}

    public MAreaDesligamentoFuncionario[] AreasGerentes
		{
			get { return _AreasGerentes; }
			set { _AreasGerentes = value; }
		}

    public MClienteDesligamentoFuncionario[] Clientes
		{
			get { return _Clientes; }
			set { _Clientes = value; }
		}

    public MGrupoDesligamentoFuncionario[] Grupos
		{
			get { return _Grupos; }
			set { _Grupos = value; }
		}

		/// <summary>
		/// Concatenates in a fixed order: Compromissos, PrazosPublicacoes, CompromissosDelegantes,
		/// then PrazosPublicacoesDelegantes, skipping null or empty arrays and keeping duplicates.
		/// For example, 2 compromissos, null prazos and 1 delegante give 3 items. With all four
		/// empty, the result is an empty array, not null. Each read builds a new array, so adding
		/// or removing items in the result does not change the stored arrays, though the items
		/// themselves are the same objects.
		/// </summary>
		public MCompromissoDesligamentoFuncionario[] CompromissosPrazosPublicacoes
		{
			get
			{
				// The untyped ArrayList is turned into a typed array by ToArray(typeof(...)). This
				// works because every item added comes from arrays of that element type.
				System.Collections.ArrayList arrTodos = new System.Collections.ArrayList();

				if (Compromissos != null && Compromissos.Length > 0)
				{
					arrTodos.AddRange(Compromissos);
				}
				if (PrazosPublicacoes != null && PrazosPublicacoes.Length > 0)
				{
					arrTodos.AddRange(PrazosPublicacoes);
				}
				if (CompromissosDelegantes != null && CompromissosDelegantes.Length > 0)
				{
					arrTodos.AddRange(CompromissosDelegantes);
				}
				if (PrazosPublicacoesDelegantes != null && PrazosPublicacoesDelegantes.Length > 0)
				{
					arrTodos.AddRange(PrazosPublicacoesDelegantes);
				}

				return (MCompromissoDesligamentoFuncionario[])arrTodos.ToArray(typeof(MCompromissoDesligamentoFuncionario));
			}
		}

		public MCLIContratoNovoRevisor[] RevisorHonorarios
		{
			get { return _RevisorHonorarios; }
			set { _RevisorHonorarios = value; }
		}

		public MCLIContratoNovoRevisor[] RevisorDespesas
		{
			get { return _RevisorDespesas; }
			set { _RevisorDespesas = value; }
		}

		public int[] CompromissosParaRemover
		{
			get { return _CompromissosParaRemover; }
			set { _CompromissosParaRemover = value; }
		}
		
		public int[] TarefasParaRemover
		{
			get { return _TarefasParaRemover; }
			set { _TarefasParaRemover = value; }
		}

    public DateTime dtDesligamento
		{
			get { return _dtDesligamento; }
			set { _dtDesligamento = value; }
		}

    public DateTime dtDemissao
		{
			get { return _dtDemissao; }
			set { _dtDemissao = value; }
		}

    public MCompromissoAudienciaDesligamentoFuncionario[] CompromissosAudienciaDelegantes
		{
		  get { return _compromissosAudienciaDelegantes; }
		  set { _compromissosAudienciaDelegantes = value; }
		}

		public int[] AudienciasParaRemover 
		{
		  get { return _AudienciasParaRemover; }
		  set { _AudienciasParaRemover = value; }
		}
	}
}
