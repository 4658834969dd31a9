/*
 * Three message kinds offered for filtering; Cliente is 0, the default.
 */
namespace TORMETO.LawOffice.Messages.Integracao
{
    public enum MensagensDisponiveisFiltro
    {
        Cliente,
        Processo,
        AndamentoProcesso
    }
}
