/*
 * Field naming keys 1 and 2; there is no None, so 0 names nothing.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum NomenclaturaCampo
    {
        TituloNota = 1,
        RotuloNumeroNota = 2
    }
}
