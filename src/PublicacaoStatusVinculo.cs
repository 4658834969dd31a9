/*
 * How a publication was linked: VinculadoSugerido 1 or VinculadoAutomatico 2.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PublicacaoStatusVinculo
    {
        None = int.MinValue,
        VinculadoSugerido = 1,
        VinculadoAutomatico = 2
    }
}
