/*
 * Combinable flags 1, 2 and 4: Nova | Visualizada is 3, and 0 has no name.
 */
namespace TORMETO.LawOffice.Messages
{
    [System.Flags()]
	public enum StatusItemPublicacao
	{
		Nova = 1,
		Visualizada = 2,
		Finalizada = 4
	};
}
