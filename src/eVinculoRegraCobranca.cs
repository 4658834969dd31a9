/*
 * What a billing rule binds to: client 1, contract 2, or case 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eVinculoRegraCobranca
    {
        None = int.MinValue,
        Cliente = 1,
        Contrato = 2,
        Processo = 3
    }
}
