/*
 * Upload states implicitly numbered up from None at 0: Enviando is 1 and Parado is 5.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum StatusUpload
    {
        None = 0,
        Enviando,
        Enviado,
        Aguardando,
        Erro,
        Parado,
    }
}
