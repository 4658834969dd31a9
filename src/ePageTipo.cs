/*
 * Eight page kinds at 1 to 8; None is 0, so a default value is None.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum ePageTipo
	{
		None = 0,
		ViewAlocacaoDebito = 1,
		ListaNotasParcelas = 2,
		ListaViewFiltro = 3,
		ItensFaturar = 4,
		ListaContratos = 5,
		ListaPlanilhaHorasComAprovador = 6,
		ListaClientes = 7,
		ListaAgenda = 8,
	}
}
