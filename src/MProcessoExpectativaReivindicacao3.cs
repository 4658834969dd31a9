/*
 * Extends MProcessoExpectativaReivindicacao with two updated amounts, a Selecionado flag and int
 * views of three inherited enum-typed properties, so callers can read and write those enums as
 * plain numbers.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.LawOffice.Messages.Attributes;

    public class MProcessoExpectativaReivindicacao3 : MProcessoExpectativaReivindicacao
    {
        /// <summary>
        /// Both amounts start at decimal.MinValue, so an amount that was never set differs from a
        /// real 0.
        /// </summary>
        private decimal _vlValorPrevistoAtualizado = decimal.MinValue;
        private decimal _vlValorContigenciaAtualizado = decimal.MinValue;

        private bool _selecionado;

        public decimal vlValorPrevistoAtualizado
        {
            get { return this._vlValorPrevistoAtualizado; }
            set { this._vlValorPrevistoAtualizado = value; }
        }

        public decimal vlValorContigenciaAtualizado
        {
            get { return this._vlValorContigenciaAtualizado; }
            set { this._vlValorContigenciaAtualizado = value; }
        }


        /// <summary>
        /// Each INT property casts the inherited value to int on read and back to its enum on
        /// write; C# enum casts do not check range, so an int that matches no member is stored
        /// unchanged.
        /// </summary>
        public int nrMoedaSolicitadoINT
        {
            get { return (int)nrMoedaSolicitado; }
            set { nrMoedaSolicitado = (Moeda)value; }
        }

        public int nrMoedaContigenciadoINT
        {
            get { return (int)nrMoedaContigenciado; }
            set { nrMoedaContigenciado = (Moeda)value; }
        }

        public int nrPorcentagemExitoINT
        {
            get { return (int)nrPorcentagemExito; }
            set { nrPorcentagemExito = (ExpectavivaReivindicacao)value; }
        }


        public bool Selecionado
        {
            get { return _selecionado; }
            set { _selecionado = value; }
        }

    }
}
