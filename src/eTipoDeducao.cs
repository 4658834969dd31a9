/*
 * Deduction type: none 0, material expenses 1, or subcontracting expenses 2, each with Description
 * text for display.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoDeducao
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = 0,

        /*DespesasComMateriais*/
        [Description("Despesas Com Materiais")]
        DespesasComMateriais = 1,

        /*DespesasComSubempreitada*/
        [Description("Despesas Com Subempreitada")]
        DespesasComSubempreitada = 2
    }
}
