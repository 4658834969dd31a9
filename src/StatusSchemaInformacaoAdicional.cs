/*
 * Inativo is 0, so an unset field reads as Inativo, not None.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum StatusSchemaInformacaoAdicional
    {
        None = int.MinValue,
        Inativo = 0,
        Ativo = 1
    }
}
