/*
 * Keys numbered 0 to 7 in declaration order; FI_I_01 is 0, so it is the default.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SAPChaveador
    {
        FI_I_01 = 0,
        FI_I_02 = 1,
        FI_I_03 = 2,
        FI_I_04 = 3,
        FI_I_05 = 4,
        FI_I_06 = 5,
        FI_I_07 = 6,
        HR_I_01 = 7
    }
}
