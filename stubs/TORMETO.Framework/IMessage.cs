// Stand-in for the maker's framework (TORMETO.Framework), which is not in this repository.
namespace TORMETO.Framework
{
	public interface IMessage
	{
	}
}
