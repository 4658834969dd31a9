/*
 * Approval limit kinds in pairs, without a limit (odd) and with one (even), for general, category
 * and parent-category rules.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum RegraAprovacaoTipoLimite
    {
        None = int.MinValue,
        RegraGeralSemLimite = 1,
        RegraGeralComLimite = 2,
        RegraDaCategoriaSemLimite = 3,
        RegraDaCategoriaComLimite = 4,
        RegraDaCategoriaPaiSemLimite = 5,
        RegraDaCategoriaPaiComLimite = 6
    }
}
