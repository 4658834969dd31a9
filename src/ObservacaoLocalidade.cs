/*
 * Places an observation is tied to, numbered 1 to 4, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum ObservacaoLocalidade
    {
        None = int.MinValue,
        NovoContrato = 1,
        NovoCaso = 2,
        LancamentoDespesa = 3,
        LancamentoTimeSheet = 4,
    }
}
