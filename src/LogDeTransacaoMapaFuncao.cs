/*
 * Function codes for the transaction log; MinhasPublicacoes is the only member besides None.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum LogDeTransacaoMapaFuncao
    {
        None = int.MinValue,
        MinhasPublicacoes = 1,
    }
}
