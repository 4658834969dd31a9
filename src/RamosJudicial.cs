/*
 * Branches of practice for a case, numbered 1 to 13 without gaps, with display text in Description
 * attributes. None is int.MinValue and is described as Nenhum.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    public enum RamosJudicial
    {
        [Description("Nenhum")] None = int.MinValue,
        /// <summary>
        /// Administrativo and Eleitoral carry no Description, so a reader of that attribute gets
        /// none for them. InternoEscritorio is described only as Interno.
        /// </summary>
        Administrativo = 1,
        [Description("Consultivo")] Consultivo = 2,
        [Description("Judicial Estadual")] JudicialEstadual = 3,
        [Description("Judicial Federal")] JudicialFederal = 4,
        [Description("Judicial Trabalhista")] JudicialTrabalhista = 5,
        [Description("Interno")] InternoEscritorio = 6,
        [Description("Militar Estadual")] MilitarEstadual = 7,
        Eleitoral = 8,
        [Description("Militar União")] MilitarUniao = 9,
        [Description("Contrato")] Contrato = 10,
        [Description("Análise Documental")] AnaliseDocumental = 11,
        [Description("Cobrança")] Cobranca = 12,
        [Description("Societário")] Societario = 13,
    }
}
