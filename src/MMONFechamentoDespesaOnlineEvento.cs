/*
 * Provides the shared base for both expense-closing row types. It adds read-only display and
 * conversion values over the inherited value, currency and process fields. The XmlInclude
 * attributes let XML serialization handle the two derived types wherever this class is the
 * declared type. None of these computed members is filled by the data layer. An unset exchange
 * rate converts as 1 but displays as an empty string.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [XmlInclude(typeof(MMONFechamentoDespesaOnlineDespesa))]
    [XmlInclude(typeof(MMONFechamentoDespesaOnlineAdiantamentoDespesa))]
    public class MMONFechamentoDespesaOnlineEvento : MMONFechamentoOnlineEventoBase
    {
        /// <summary>
        /// With a process linked, this returns nrInterno plus " - " and dsTitulo, but only when
        /// dsNovoNroInterno is null and the title is non-blank. Example: nrInterno "123" and title
        /// "Ação" give "123 - Ação". Without a process (Int32.MinValue), it returns the fixed
        /// label.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsNumeroTitulo
        {
            get
            {
                if (this.cdProcesso != Int32.MinValue)
                {
                    string complement = "";
                    if (this.dsNovoNroInterno == null && this.dsTitulo != null && this.dsTitulo.Trim() != "")
                    { complement = " - " + this.dsTitulo; }
                    return this.nrInterno + complement;
                }
                else
                {
                    return "Sem vínculo com processo";
                }
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorDolarOuReal
        {
            get
            {
                // The currency symbol comes from translating the MoedaSigla entry whose name
                // matches this row's Moeda value.
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), this.nrMoeda.ToString()), this.vlValor);
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorEmReais
        {
            get
            {
                // Real amounts are used as they are; any other currency is multiplied by the rate.
                // Example: 100 at rate 5.25 gives 525.00. An unloaded rate reads as 1 and leaves
                // the amount unchanged.
                decimal vlValorComCambio = (this.nrMoeda == Moeda.Real ? this.vlValor : Decimal.Multiply(this.vlValor, this.vlTaxaCambio));
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorComCambio);
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlValorComCambio
        {
            get
            {
                // This is the same figure dsValorEmReais formats, returned as a number.
                return (this.nrMoeda == Moeda.Real ? this.vlValor : Decimal.Multiply(this.vlValor, this.vlTaxaCambio));
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlValorDolarOuReal
        {
            get
            {
                return this.vlValor;
            }
        }

        /// <summary>
        /// This field is protected so the redeclared vlTaxaCambio in the derived class shares it.
        /// Decimal.MinValue means no rate was loaded.
        /// </summary>
        protected decimal _vlTaxaCambio = Decimal.MinValue;
        
        [NoAutoDataLayerFill()]
        public decimal vlTaxaCambio
        {
            get { return _vlTaxaCambio == Decimal.MinValue ? 1 : this._vlTaxaCambio; }
            set { _vlTaxaCambio = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsTaxaCambio
        {
            // The rate is shown with four decimal places; an unloaded rate shows as an empty
            // string rather than as 1.
            get { return _vlTaxaCambio == Decimal.MinValue ? "" : this._vlTaxaCambio.ToString("#,##0.0000"); }
        }
    }
}
