/*
 * Sides with the same 1 to 5 as Polo, but here None is 0, not int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PoloLawOffice
    {
        None = 0,
        Ativo = 1,
        Passivo = 2,
        Terceiro = 3,
        Nenhum = 4,
        OutroEnvolvido = 5
    }
}
