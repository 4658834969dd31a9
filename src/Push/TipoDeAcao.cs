/*
 * Actions on a publication, 1 to 10, mostly generating agenda items or hours; the others mark it
 * as junk, finish, link or unlink it.
 */
namespace TORMETO.LawOffice.Messages.Push
{
    public enum TipoDeAcao
    {
        None = int.MinValue,
        GeracaoDePrazo = 1,
        GeracaoDeAtividadeExterna = 2,
        GeracaoDeAudiencia = 3,
        LancamentoDeHora = 4,
        GeracaoDeTarefa = 5,
        MarcadoComoLixo = 6,
        Finalizar = 7,
        Vincular = 8,
        Desvincular = 9,
        GeracaoDeCompromisso = 10
    }
}
