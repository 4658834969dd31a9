/*
 * ISS withholding flag: 0 not withheld, 1 withheld; the default is not withheld.
 */
namespace TORMETO.LawOffice.Messages.NFC
{
    public enum ISSRetido
    {
        /*SemRetemcao*/
        SemRetemcao = 0,

        /*Retido*/
        Retido = 1
    }
}
