/*
 * Two values, 1 and 2; None at int.MinValue, so the zero default matches no member.
 */
#pragma warning disable CS1591
namespace TORMETO.LawOffice.Messages.Reports
{
    public enum TipoDoAcertoDeContas
    {
        None = int.MinValue,
        Solicitacao = 1,
        Lancamento = 2,
    }
}
#pragma warning restore CS1591
