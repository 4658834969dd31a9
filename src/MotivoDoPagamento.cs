/*
 * Two payment reasons, Acordo 1 and Condenacao 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum MotivoDoPagamento
    {
        None = int.MinValue,
        Acordo = 1,
        Condenacao = 2
    }
}
