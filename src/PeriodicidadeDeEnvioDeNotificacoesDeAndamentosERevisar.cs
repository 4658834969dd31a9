/*
 * Sending frequency: Desligado 1, Diaria 2 or Semanal 3, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PeriodicidadeDeEnvioDeNotificacoesDeAndamentosERevisar
    {
        None = int.MinValue,
        Desligado = 1,
        Diaria = 2,
        Semanal = 3,
    }
}
