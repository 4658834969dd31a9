/*
 * Main screen choice, Pesquisar 1 or Filtrar 2, with no None member.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum OpcaoDeFiltroDaTelaUIPrincipal
    {
		Pesquisar = 1,
		Filtrar = 2
    }
}
