/*
 * Why a record went unprocessed, numbered 1 to 4; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum MotivoNaoProcessamento
    {
        None = int.MinValue,
        TituloNaoIdentificado = 1,
        ErroNaImportacaoDoRegistro = 2,
        TituloJaPago = 3,
        TituloCancelado = 4,
    }
}
