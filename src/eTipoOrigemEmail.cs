/*
 * Email origin: billed note 1 or billing flow 2.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoOrigemEmail
    {
        None = int.MinValue,
        NotaFaturada = 1,
        FluxoFaturamento = 2
    }
}
