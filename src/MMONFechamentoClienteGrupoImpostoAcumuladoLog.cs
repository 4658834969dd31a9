/*
 * Display-oriented extension of the accumulated tax group. It adds a tax description, a calculated
 * tax and a rate, plus format-only properties. The amount strings are always labelled with the
 * Real symbol and use a three-section format that shows negatives in parentheses, for example
 * -12.5 as "(12.50)".
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    public class MMONFechamentoClienteGrupoImpostoAcumuladoLog : MMONFechamentoClienteGrupoImpostoAcumulado {
        private String _dsImposto;
        public String dsImposto { get { return _dsImposto; } set { _dsImposto = value; } }

        /// <summary>
        /// The base class has no member of this name, so this field is new data and does not hide
        /// an inherited one.
        /// </summary>
        private Decimal _vlImpostoCalculado = Decimal.MinValue;      
        public Decimal vlImpostoCalculado { get { return _vlImpostoCalculado; } set { _vlImpostoCalculado = value; } }

        private Decimal _vlAliquota = Decimal.MinValue;
        public Decimal vlAliquota { get { return _vlAliquota; } set { _vlAliquota = value; } }

        /// <summary>
        /// The rate is printed as stored, without scaling: 1.5 becomes "1.50%".
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsValorAliquota { get { return String.Format("{0:#,##0.00}%", vlAliquota); } }

        [NoAutoDataLayerFill]
        public String dsValorImpostoCalculado { get { return String.Format("{0}{1:#,##0.00;(#,##0.00);#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlImpostoCalculado); } }

        [NoAutoDataLayerFill]
        public String dsValorImpostoAcumulado { get { return String.Format("{0}{1:#,##0.00;(#,##0.00);#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlImpostoAcumulado); } }

        [NoAutoDataLayerFill]
        public String dsValorFaturadoAcumulado { get { return String.Format("{0}{1:#,##0.00;(#,##0.00);#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlFaturadoAcumulado); } }
    }
}
