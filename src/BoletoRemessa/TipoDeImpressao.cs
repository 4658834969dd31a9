/*
 * Three print types numbered 1 to 3; zero names no member.
 */
namespace TORMETO.LawOffice.Messages.BoletoRemessa
{
    public enum TipoDeImpressao
    {
        tipo1 = 1,
        tipo2 = 2,
        tipo3 = 3
    }
}
