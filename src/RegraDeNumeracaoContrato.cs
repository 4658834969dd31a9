/*
 * Contract numbering: Livre, or per Escritorio, Empresa or Cliente, numbered 1 to 4.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum RegraDeNumeracaoContrato
    {
        None = int.MinValue,
        Livre = 1,
        Escritorio = 2,
        Empresa = 3,
        Cliente = 4
    }
}
