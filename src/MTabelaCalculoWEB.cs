/*
 * Groups calculation table results, their parameters and an MProcessoPedidoEResultadoCalculo into
 * one plain object that has no table mapping.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MTabelaCalculoWEB
    {
        public Calculos.MResultadoTabelaCalculo[] ResultadosCalculo { get; set; }
        public Calculos.MTabelaCalculoParametros ParamPedidos { get; set; }
        public MProcessoPedidoEResultadoCalculo PedidosEResultados { get; set; }
    }
}
