/*
 * Case states 1 to 3, with Excluido set apart at 99, as in SituacaoDoProcesso.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDoCaso
    {
        None = int.MinValue,
        Ativo = 1,
		ArquivoMorto = 2,
        Encerrado = 3,
        Excluido = 99
    }
}
