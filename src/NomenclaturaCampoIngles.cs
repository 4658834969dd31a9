/*
 * The same two names as NomenclaturaCampo, shifted by five to 6 and 7.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum NomenclaturaCampoIngles
    {
        TituloNota = 6,
        RotuloNumeroNota = 7,
    }
}
