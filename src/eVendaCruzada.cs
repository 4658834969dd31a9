/*
 * Cross-sale scope: Cliente 1, Contrato 2, Processo 3, and None 4; the default 0 is unnamed.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eVendaCruzada
    {
        Cliente = 0x1,
        Contrato = 0x2,
        Processo = 0x3,
        None = 0x4
    }
}
