/*
 * Names thirteen classifications numbered 1 through 13, plus None; each member carries a
 * Description attribute whose display text can be read through reflection.
 */
namespace TORMETO.LawOffice.Messages.Push
{
    using System.ComponentModel;
    using System.ServiceModel;
    
    public enum eClassificacaoAutomaticaAPI
    {
        [Description("Nenhuma")]
        None = int.MinValue,
        [Description("Movimentação Processual")]
        MovimentacaoProcessual = 1,
        [Description("Publicação Processual")]
        PublicacaoProcessual = 2,
        [Description("Publicação Geral")]
        PublicacaoGeral = 3,
        [Description("Nova Distribuição")]
        NovaDistribuicao = 4,
        [Description("Cadastro Agendado")]
        CadastroAgendado = 5,
        [Description("Status de Pedido")]
        StatusPedido = 6,
        [Description("Mudanças em Processo")]
        MudancasProcesso = 7,
        [Description("Falha Monitoramento")]
        FalhaMonitoramento = 8,
        [Description("Nova CIP PROCON")]
        NovaCIPPROC = 9,
        [Description("Mudança no Conteúdo")]
        MudancaConteudo = 10,
        [Description("Nova Intimação")]
        NovaIntimacao = 11,
        [Description("Retorno de Solicitação")]
        RetornoSolicitacao = 12,
        [Description("Relatório Concluido")]
        RelatorioConcluido = 13,
    }
}
