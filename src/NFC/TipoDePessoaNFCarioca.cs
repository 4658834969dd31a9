/*
 * Person types 1 to 3; NaoInformado is 3, not the default 0.
 */
namespace TORMETO.LawOffice.Messages.NFC
{
    public enum TipoDePessoaNFCarioca
    {
        PessoaFisica = 1,
        PessoaJuridica = 2,
        NaoInformado = 3
    }
}
