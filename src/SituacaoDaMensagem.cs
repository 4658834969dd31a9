/*
 * Message read state: NaoLida 1 or Lida 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDaMensagem
    {
        None = int.MinValue,
        NaoLida = 1,
        Lida = 2,
    }
}
