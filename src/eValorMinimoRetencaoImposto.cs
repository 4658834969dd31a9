/*
 * Minimum withholding handling 1 to 3: apply per note, or accumulate and withhold once above the
 * minimum, applying it or not.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eValorMinimoRetencaoImposto
    {
        None = int.MinValue,
        AplicarIndividualmenteEmCadaNota = 1,
        AcumularEmCadaNotaEReterQuandoUltrapassarMinimo = 2,
        AcumularEmCadaNotaEReterQuandoUltrapassarMinimoNaoAplicarMinimo = 3
    }
}
