/*
 * Carries an array of expense type names, each paired with a float total.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MTotalGastoDespesaParaMobile
    {
        public MGastoDespesa[] Gastos { get; set; }
    }

    public class MGastoDespesa
    {
        public string TipoDespesa { get; set; }

        public float TotalGasto { get; set; }
    }
}
