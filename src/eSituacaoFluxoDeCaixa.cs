/*
 * Cash-flow situations 0 to 16, covering items to bill, the billing flow, billed, received,
 * forecast and paid items, the hours bank, transfers and balance adjustments.
 */
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Several states come in pairs whose second member adds SemDataFixa, such as 1 and 2 or 11 and
    /// 12. Values 15 and 16 add SemPagador to the bases at 3 and 5. None is 0, the default.
    /// </summary>
    public enum eSituacaoFluxoDeCaixa
    {
        /*None*/
        None = 0,

        /*ItensAFaturar*/
        ItensAFaturar = 1,

        /*ItensAFaturarSemDataFixa*/
        ItensAFaturarSemDataFixa = 2,

        /*FluxoDeFaturamento*/
        FluxoDeFaturamento = 3,

        /*FluxoDeFaturamentoSemDataFixa*/
        FluxoDeFaturamentoSemDataFixa = 4,

        /*FluxoDeFaturamentoPendente*/
        FluxoDeFaturamentoPendente = 5,

        /*FluxoDeFaturamentoPendenteSemDataFixa*/
        FluxoDeFaturamentoPendenteSemDataFixa = 6,

        /*Faturado*/
        Faturado = 7,

        /*Recebido*/
        Recebido = 8,

        /*PrevisaoDePagamento*/
        PrevisaoDePagamento = 9,

        /*Pago*/
        Pago = 10,

        /*BancoDeHoras*/
        BancoDeHoras = 11,

        /*BancoDeHorasSemDataFixa*/
        BancoDeHorasSemDataFixa = 12,

        /*Transferencia*/
        Transferencia = 13,

        /*AjusteSaldo*/
        AjusteSaldo = 14,

        /*FluxoDeFaturamentoSemPagador*/
        FluxoDeFaturamentoSemPagador = 15,

        /*FluxoDeFaturamentoPendenteSemPagador*/
        FluxoDeFaturamentoPendenteSemPagador = 16
    }
}
