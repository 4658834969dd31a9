/*
 * RPS situations with no explicit values, so C# numbers them 0 to 9 in declaration order.
 * TributadoEmSaoPaulo is 0, and therefore the default, while Cancelada is 9. Reordering the
 * members changes their numbers.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDoRPS
    {
        TributadoEmSaoPaulo,
        TributadoForaDeSaoPaulo,
        TributadoEmSaoPauloPoremIsento,
        TributadoForaDeSoPauloPoremIsento,
        TributadoEmSaoPauloPoremImune,
        TributadoForaDeSaoPauloPoremImune,
        TributadaEmSaoPauloPoremExigibilidadeSuspensa,
        TributadoForaDeSaoPauloPoremExigibilidadeSuspensa,
        ExportacaoDeServicos,
        Cancelada
    }
}
