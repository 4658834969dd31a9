/*
 * Only two members, at 1 and 2, and no None, so a default value of 0 names neither.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eCuboPadrao
	{
		ObterPadrao = 1,
		ObterCustomizada = 2,
	}
}
