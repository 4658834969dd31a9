/*
 * Message for a row of TFINFormaPagamento that ties each stored payment form to the
 * FormaDePagamentoLancamentoFinanceiro enum. The enum is not a column. nrFormaPagamento reads it
 * back by parsing dsFormaPagamento as a member name, and writes it by storing the enum's number in
 * cdFormaPagamento and its name in dsFormaPagamento. The two columns therefore stay in step only
 * when they are set through that property.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Mensagem que representa a tabela TFINFormaPagamento 
    /// </summary>
    [Serializable()]
    [DefaultTableName("TFINFormaPagamento")]
    public class MFINFormaPagamentoBase : TORMETO.Framework.IMessage
    {
        private string _dsFormaPagamento;

        private int _cdFormaPagamento = Int32.MinValue;
        [PrimaryKey, Identity]
        public int cdFormaPagamento { get { return _cdFormaPagamento; } set { _cdFormaPagamento = value; } }

        /// <summary>
        /// Second, unmapped name for cdFormaPagamento; reading or writing it changes the same key
        /// field.
        /// </summary>
        [NoAutoDataLayerFill]
        public int nrFormaPagamentoINT { get { return this.cdFormaPagamento; } set { this.cdFormaPagamento = value; } }
        public string dsFormaPagamento { get { return _dsFormaPagamento; } set { _dsFormaPagamento = value; } }

        [NoAutoDataLayerFill]
        public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
        {
            get
            {
                // Enum.Parse throws ArgumentException when dsFormaPagamento holds text that is not
                // a member name; null, the start value, gives None.
                if (this._dsFormaPagamento != null)
                    return (FormaDePagamentoLancamentoFinanceiro)Enum.Parse(typeof(FormaDePagamentoLancamentoFinanceiro), this._dsFormaPagamento);
                else
                    return FormaDePagamentoLancamentoFinanceiro.None;

            }
            set
            {
                // Writes both fields at once. Enum.GetName returns null for a number with no
                // member, so the getter would then report None.
                this._cdFormaPagamento = (Int32)value;
                this._dsFormaPagamento = Enum.GetName(typeof(FormaDePagamentoLancamentoFinanceiro), value);
            }
        }

        [NoAutoDataLayerFill]
        public string nrFormaPagamentoText
        {
            get
            {
                // The translated text is used for every member except None.
                if (this.nrFormaPagamento != FormaDePagamentoLancamentoFinanceiro.None)
                {
                    return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), this.nrFormaPagamento.ToString());
                }

                // For None this returns the plain member name, without translation.
                return Enum.GetName(typeof(FormaDePagamentoLancamentoFinanceiro), FormaDePagamentoLancamentoFinanceiro.None);
            }
        }
    }
}
