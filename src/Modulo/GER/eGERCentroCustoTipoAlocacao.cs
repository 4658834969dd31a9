/*
 * Cost-center allocation methods 1 to 4: by staff, by revenue, specific, or by an apportionment
 * table.
 */
namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    public enum eGERCentroCustoTipoAlocacao
    {
        None = int.MinValue,
        AlocacaoPorProfissionais = 1,
        AlocacaoPorReceita = 2,
        AlocacaoEspecificas = 3,
        AlocacaoPorTabelaDeRateio = 4
    }
}
