/*
 * Whether cash expense reimbursement comes before 1 or after 2.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eReembolsoDespesaCaixa
    {
        None = int.MinValue,

        ReembolsoDespesaCaixaAntes = 1,

        ReembolsoDespesaCaixaDepois = 2
    }
}
