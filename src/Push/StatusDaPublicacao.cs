/*
 * Publication status: new 1, viewed 2, finished 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages.Push
{
    public enum StatusDaPublicacao
    {
        None = int.MinValue,
        Nova = 1,
        Visualizada = 2,
        Finalizada = 3
    }
}
