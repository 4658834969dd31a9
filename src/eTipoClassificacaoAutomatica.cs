/*
 * How an item was classified, 1 to 6: hours spreadsheet, publication or case-update push, Outlook,
 * automatic, or manual. Every member, None included, has Description text. None is int.MinValue,
 * so the default 0 is unnamed.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    public enum eTipoClassificacaoAutomatica
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = int.MinValue,

        /*PlanilhaHoras*/
        [Description("Planilha de Horas")]
        PlanilhaHoras = 1,

        /*PushPublicacao*/
        [Description("Push de Publicação")]
        PushPublicacao = 2,

        /*PushAndamento*/
        [Description("Push de andamento")]
        PushAndamento = 3,

        /*Outlook*/
        [Description("Outlook")]
        Outlook = 4,

        /*Automatico*/
        [Description("Automático")]
        Automatico = 5,

        /*Manual*/
        [Description("Manual")]
        Manual = 6,
    }
}
