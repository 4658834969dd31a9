/*
 * Read-only view of an entry for a calendar day. It gives text forms of the name, modality,
 * frequency and payment method, a signed amount, a delay message, a group code and per-area signed
 * values.
 */
namespace TORMETO.LawOffice.Messages
{
    public interface IMONLancamentoCalendarioDia
    {
        string dsNomeFontePagRec { get; }
        string nrModalidadeText { get; }

        decimal vlValorLancamentoComSinal { get; }
        string nrFrequenciaText { get; }
        string nrFormaPagamentoText { get; }
        string MensagemAtraso { get; }
        int cdAgrupamento { get; }
        MMONValorLancamentoSinalArea[] GrupoInterface { get; }
    }
}
