/*
 * NFSe event: issued 1, cancelled 2, imported 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoEventoNFSe
    {
        None = int.MinValue,

        Emitida = 1,

        Cancelada = 2,

        Importada = 3,
    }
}
