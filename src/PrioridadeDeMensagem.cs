/*
 * Message priority from Baixa 1 to Alta 3, plus Desligada 4; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PrioridadeDeMensagem
    {
        None = int.MinValue,
        Baixa = 1,
        Normal = 2,
        Alta = 3,
        Desligada = 4
    }
}
