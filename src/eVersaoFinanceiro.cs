/*
 * Financial versions 1, 2 and 4; the values 3 and 0 name no member.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eVersaoFinanceiro
    {
        None = int.MinValue,

        VersaoTMONLancamento = 1,

        VersaoOne = 2,

        Versao35 = 4
    }
}
