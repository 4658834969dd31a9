/*
 * Outcome of a claim, 0 to 8. Some members carry Description text; the rest have only their names.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    public enum eSituacaoDePedido
    {
        /// <summary>
        /// None has a single-space Description, so its display text, if read from Description, is
        /// blank.
        /// </summary>
        [Description(" ")]
        None = 0,

        /*Procedente*/
        Procedente = 1,

        /*ParcialmenteProcedente*/
        [Description("Parcialmente procedente")]
        ParcialmenteProcedente = 2,

        /*Improcedente*/
        Improcedente = 3,

        /*Acordo*/
        Acordo = 4,

        /*PrescriçãoOuDecadencia*/
        [Description("Prescrição ou decadência")]
        PrescricaoOuDecadencia = 5,

        /*LitispendenciaCoisaJulgadaPerempcao*/
        [Description("Litispendência, coisa julgada, perempção")]
        LitispendenciaCoisaJulgadaPerempcao = 6,

        /*Ilegitimidade*/
        Ilegitimidade = 7,

        /*Desistencia*/
        Desistencia = 8,
    }
}
