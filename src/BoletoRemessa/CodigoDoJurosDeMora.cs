/*
 * Three late-interest codes, 1 to 3; the default 0 names none.
 */
namespace TORMETO.LawOffice.Messages.BoletoRemessa
{
    public enum CodigoDoJurosDeMora
    {
        ValorPorDia = 1,
        TaxaMensal = 2,
        Isento = 3
    }
}
