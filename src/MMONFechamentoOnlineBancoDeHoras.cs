/*
 * Holds the money figures of a closing on top of the pre-closing message: vlValorMinimo,
 * vlValorMaximo, vlValorHonorarios, vlValorBancoDeHoras, vlSaldoBancoDeHoras, a balance type, a
 * currency and a flag for the client's billing rules. Every property carries NoAutoDataLayerFill,
 * and the read-only ones derive the amount to bill and the display strings from the stored fields.
 * Only the minimum and maximum strings take their currency prefix from nrMoedaBancoDeHoras. The
 * other strings always use the Real prefix.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MMONFechamentoOnlineBancoDeHoras : MMONFechamentoOnlinePreFechamento
    {
        /// <summary>
        /// decimal.MinValue is the starting value of this and every other decimal field here, and
        /// vlValorMinimoReais in the derived discount message treats that value as not set.
        /// </summary>
        protected decimal _vlValorMinimo = decimal.MinValue;
        [NoAutoDataLayerFill()]
        public decimal vlValorMinimo
        {
            get { return _vlValorMinimo; }
            set { _vlValorMinimo = value; }
        }

        protected decimal _vlValorMaximo = decimal.MinValue;
        [NoAutoDataLayerFill()]
        public decimal vlValorMaximo
        {
            get { return _vlValorMaximo; }
            set { _vlValorMaximo = value; }
        }

        protected decimal _vlValorHonorarios = decimal.MinValue;
        [NoAutoDataLayerFill()]
        public decimal vlValorHonorarios
        {
            get { return _vlValorHonorarios; }
            set { _vlValorHonorarios = value; }
        }

        protected decimal _vlValorBancoDeHoras = decimal.MinValue;
        [NoAutoDataLayerFill()]
        public decimal vlValorBancoDeHoras
        {
            get { return _vlValorBancoDeHoras; }
            set { _vlValorBancoDeHoras = value; }
        }

        protected decimal _vlSaldoBancoDeHoras = decimal.MinValue;
        [NoAutoDataLayerFill()]
        public decimal vlSaldoBancoDeHoras
        {
            get { return _vlSaldoBancoDeHoras; }
            set { _vlSaldoBancoDeHoras = value; }
        }

        protected TipoDeSaldoBancoDeHoras _nrTipoDeSaldoBancoDeHoras = TipoDeSaldoBancoDeHoras.None;
		[NoAutoDataLayerFill ()]
		public TipoDeSaldoBancoDeHoras nrTipoDeSaldoBancoDeHoras
		{
			get { return _nrTipoDeSaldoBancoDeHoras; }
			set { _nrTipoDeSaldoBancoDeHoras = value; }
		}

		protected Moeda _nrMoedaBancoDeHoras = Moeda.Real;
        [NoAutoDataLayerFill()]
        public Moeda nrMoedaBancoDeHoras
        {
            get { return _nrMoedaBancoDeHoras; }
            set { _nrMoedaBancoDeHoras = value; }
        }

        /// <summary>
        /// Read-only label for nrMoedaBancoDeHoras, looked up by the enum member's name through
        /// BindListObject.Translate against the Moeda type.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaBancoDeHorasText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), nrMoedaBancoDeHoras.ToString()); }
        }

        protected bool _inUsaRegrasDeCobrancaDoCliente = false;
        [NoAutoDataLayerFill()]
        public bool inUsaRegrasDeCobrancaDoCliente
        {
            get { return _inUsaRegrasDeCobrancaDoCliente; }
            set { _inUsaRegrasDeCobrancaDoCliente = value; }
        }

        /// <summary>
        /// Sum of the stored vlValorHonorarios and vlValorBancoDeHoras, e.g. 1500.00 + 250.50 =
        /// 1750.50, with no rounding and no currency conversion.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorASerCobrado
        {
            get { return _vlValorHonorarios + _vlValorBancoDeHoras; }
        }

        /// <summary>
        /// The format has three sections: positives as 1,234.50, negatives in parentheses as
        /// (1,234.50), and zero as 0.00, with group and decimal marks from the current culture. The
        /// prefix is the MoedaSigla translation of nrMoedaBancoDeHoras.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsValorMinimo
        {
            get { return String.Format("{0}{1:#,##0.00;(#,##0.00);0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), nrMoedaBancoDeHoras.ToString()), vlValorMinimo); }
        }

        [NoAutoDataLayerFill()]
        public string dsValorMaximo
        {
            get { return String.Format("{0}{1:#,##0.00;(#,##0.00);0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), nrMoedaBancoDeHoras.ToString()), vlValorMaximo); }
        }

        /// <summary>
        /// From here on the prefix comes from Moeda.Real whatever nrMoedaBancoDeHoras holds, so
        /// these strings keep the Real prefix even when the minimum and maximum show another
        /// currency.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsSaldoBancoDeHoras
        {
            get { return String.Format("{0}{1:#,##0.00;(#,##0.00);0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlSaldoBancoDeHoras); }
        }

        [NoAutoDataLayerFill()]
        public string dsValorHonorarios
        {
            get { return String.Format("{0}{1:#,##0.00;(#,##0.00);0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorHonorarios); }
        }
        
        [NoAutoDataLayerFill()]
        public string dsValorBancoDeHoras
        {
            get { return String.Format("{0}{1:#,##0.00;(#,##0.00);0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorBancoDeHoras); }
        }

        /// <summary>
        /// Formats vlValorASerCobrado, so it shows the same sum, e.g. 1750.50 after the Real
        /// prefix.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsValorASerCobrado
        {
            get { return String.Format("{0}{1:#,##0.00;(#,##0.00);0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorASerCobrado); }
        }	}
}
