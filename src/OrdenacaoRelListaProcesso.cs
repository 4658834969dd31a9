/*
 * Sort orders PorCliente, PorForo and PorFuncionario, 1 to 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum OrdenacaoRelListaProcesso
    {
        None = int.MinValue,
        PorCliente =  1,
        PorForo =  2,
        PorFuncionario =  3
    }
}
