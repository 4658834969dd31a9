/*
 * Supplier link: linked to a professional 1, or not linked 2.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoDeVinculoFornecedor
    {
        None = int.MinValue,
        VinculadoComProfissional = 1,
        NaoVinculadoComProfissional = 2
    }
}
