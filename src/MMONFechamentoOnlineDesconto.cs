/*
 * Adds a discount value, the currency of the billing rule and a billing-rule type to the closing
 * message. It also converts between that currency and Real through vlTaxaCambioAtual from the base
 * chain. Conversions into Real multiply by the rate, while the discount shown out of Real divides
 * by it. Both round to two places with Math.Round's default to-even rule.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MMONFechamentoOnlineDesconto : MMONFechamentoOnlineBancoDeHoras
	{
		protected decimal _vlValorDesconto = decimal.MinValue;
		[NoAutoDataLayerFill()]
		public decimal vlValorDesconto
		{
			get { return _vlValorDesconto; }
			set { _vlValorDesconto = value; }
		}

		protected Moeda _nrMoedaRegra = Moeda.Real;
	    [NoAutoDataLayerFill()]
	    public Moeda nrMoedaRegra
	    {
		    get { return _nrMoedaRegra; }
		    set { _nrMoedaRegra = value; }
	    }

		[NoAutoDataLayerFill()]
		public string nrMoedaRegraText
		{
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), nrMoedaRegra.ToString()); }
		}

		[NoAutoDataLayerFill()]
		public string dsValorDesconto
		{
			get { return String.Format("{0}{1:#,##0.00;(#,##0.00);0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorDesconto); }
		}

        /// <summary>
        /// With nrMoedaRegra at Real this reuses dsValorDesconto. Otherwise the discount is divided
        /// by the rate, e.g. 500.00 / 5.00 = 100.00, and shown with that currency's prefix. A rate
        /// of zero throws DivideByZeroException.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsValorDescontoMoeda
        {
            get { return nrMoedaRegra == Moeda.Real ? dsValorDesconto : String.Format("{0}{1:#,##0.00;(#,##0.00);0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), nrMoedaRegra.ToString()), Math.Round(vlValorDesconto/vlTaxaCambioAtual,2)); }
        }

        protected TipoDeBancoDeHorasRegraDeCobranca _nrTipoBancoDeHoras = TipoDeBancoDeHorasRegraDeCobranca.None;
        [NoAutoDataLayerFill()]
        public TipoDeBancoDeHorasRegraDeCobranca nrTipoBancoDeHoras
        {
            get { return _nrTipoBancoDeHoras; }
            set { _nrTipoBancoDeHoras = value; }
        }

		/// <summary>
		/// The decimal.MinValue check passes an unset minimum through unconverted, and a Real
		/// minimum passes unchanged. Otherwise 10.00 * 5.2345 = 52.345 rounds to even as 52.34; the
		/// maximum below follows the same steps.
		/// </summary>
		[NoAutoDataLayerFill()]
		public decimal vlValorMinimoReais
		{
			get { return nrMoedaBancoDeHoras == Moeda.Real || vlValorMinimo == decimal.MinValue ? vlValorMinimo : Math.Round(vlValorMinimo * vlTaxaCambioAtual, 2); }
		}

		[NoAutoDataLayerFill()]
		public decimal vlValorMaximoReais
		{
			get { return nrMoedaBancoDeHoras == Moeda.Real || vlValorMaximo == decimal.MinValue ? vlValorMaximo : Math.Round(vlValorMaximo * vlTaxaCambioAtual, 2); }
		}		
	}
}
