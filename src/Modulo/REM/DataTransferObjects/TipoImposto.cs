/*
 * Tax kinds 0 to 3; Composto is 0 and thus the default.
 */
namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    public enum TipoImposto
    {
        Composto = 0,
        PorcentagemSimples = 1,
        FaixaSimples = 2,
        FaixaComposta=3,
    }
}
