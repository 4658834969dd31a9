/*
 * Two display modes: CategoriasSubcategorias 1 or Categorias 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    #region ModoExibicao
    public enum ModoExibicao
    {
        None = int.MinValue,
        CategoriasSubcategorias = 1,
        Categorias = 2
    }
    #endregion
}
