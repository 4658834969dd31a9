/*
 * Email server role: billing 1, receiving 2, or general 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoServidorEmail
    {
        None = int.MinValue,
        Faturamento = 1,
        Recebimento = 2,
        Geral = 3
    }
}
