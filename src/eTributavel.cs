/*
 * Three values, None 0, S 1 and N 2, each with Description display text; unset reads as None.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    public enum eTributavel
    {
        /*Nenhum*/
        [Description("Nenhum")]
        None = 0,

        /*S*/
        [Description("S - Sim")]
        S = 1,

        /*N*/
        [Description("N - Não")]
        N = 2
    }
}
