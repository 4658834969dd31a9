/*
 * Classification values run without gaps from 1 to 26, and each has a Description with its display
 * text. None sits at int.MinValue and is described as Nenhuma. Because the numbering is
 * consecutive, a new member would take 27.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum eClassificacaoAutomaticaDeAndamento
	{
		/// <summary>
		/// Unlike members 1 to 26, None is at int.MinValue, so sorting by numeric value puts it
		/// first.
		/// </summary>
		[Description("Nenhuma")]
		None = int.MinValue,
		[Description("Prazo")]
		Prazo = 1,
		[Description("Compromisso")]
		Compromisso = 2,
		[Description("Audiência")]
		Audiencia = 3,
		[Description("Atividade Externa")]
		AtividadeExterna = 4,
		[Description("Publicação")]
		Publicacao = 5,
		[Description("Decisão")]
		Decisao = 6,
		[Description("Exclusão")]
		Exclusao = 7,
		[Description("Arquivo Morto")]
		ArquivoMorto = 8,
		[Description("Encerramento")]
		Encerramento = 9,
		[Description("Planilha de Horas")]
		PlanilhaHoras = 10,
		[Description("Push de Publicação")]
		PushPublicacao = 11,
		[Description("Push de andamento")]
		PushAndamento = 12,
		[Description("Outlook")]
		Outlook = 13,
		[Description("Movimentação Processual")]
		MovimentacaoProcessual = 14,
		[Description("Publicação Processual")]
		PublicacaoProcessual = 15,
		[Description("Publicação Geral")]
		PublicacaoGeral = 16,
		[Description("Nova Distribuição")]
		NovaDistribuicao = 17,
		[Description("Cadastro Agendado")]
		CadastroAgendado = 18,
		[Description("Status de Pedido")]
		StatusPedido = 19,
		[Description("Mudanças em Processo")]
		MudancasProcesso = 20,
		[Description("Falha Monitoramento")]
		FalhaMonitoramento = 21,
		[Description("Nova CIP PROCON")]
		NovaCIPPROC = 22,
		[Description("Mudança no Conteúdo")]
		MudancaConteudo = 23,
		[Description("Nova Intimação")]
		NovaIntimacao = 24,
		[Description("Retorno de Solicitação")]
		RetornoSolicitacao = 25,
		/// <summary>
		/// Every value is set explicitly, so reordering these lines keeps each number, while
		/// editing a number changes which member that number casts to.
		/// </summary>
		[Description("Relatório Concluido")]
		RelatorioConcluido = 26,
	}
}
