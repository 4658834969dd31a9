/*
 * Main screen status filter: Ambos 1, Ativo 2 or Inativo 3, with no None member.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum SituacaoDeFiltroDaTelaUIPrincipal
    {
		Ambos = 1,
		Ativo = 2,
		Inativo = 3
    }
}
