/*
 * Registration document types; 0 means exempt or not given, and 9 means other.
 */
namespace TORMETO.LawOffice.Messages.BoletoRemessa
{
    public enum TipoDeInscricao
    {
        IsentoNaoInformado = 0,
        CPF = 1,
        CNPJCGC = 2,
        PISPASEP = 3,
        Outros = 9
    }
}
