/*
 * Whether a party role applies to Processo 1 or Contrato 2.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PartePapelAplicabilidade
    {
        None = int.MinValue,
        Processo = 1,
        Contrato = 2,
    }
}
