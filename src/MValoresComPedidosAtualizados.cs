/*
 * Pairs an array of MProcessoExpectativaReivindicacao with two updated decimal amounts.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MValoresComPedidosAtualizados
    {
        public MProcessoExpectativaReivindicacao[] Pedidos { get; set; }
        /// <summary>
        /// Both amounts start at decimal.MinValue, so an amount that was never set differs from 0,
        /// while Pedidos starts null.
        /// </summary>
        private decimal _vlValorContigenciaAtualizado = decimal.MinValue;
        private decimal _vlValorPrevistoAtualizado = decimal.MinValue;

        public decimal vlValorPrevistoAtualizado
        {
            get { return _vlValorPrevistoAtualizado; }
            set { _vlValorPrevistoAtualizado = value; }
        }

        public decimal vlValorContigenciaAtualizado
        {
            get { return _vlValorContigenciaAtualizado; }
            set { _vlValorContigenciaAtualizado = value; }
        }
    }
}
