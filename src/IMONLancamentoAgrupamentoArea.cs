/*
 * Adds an area code and an area description to IMONLancamentoAgrupamento.
 */
namespace TORMETO.LawOffice.Messages
{
    public interface IMONLancamentoAgrupamentoArea : IMONLancamentoAgrupamento
    {
        int cdArea { get; set; }
        string dsArea { get; set; }
    }
}
