/*
 * Maps one row of TADTAdiantamento: an advance with credit and balance values and dates, payer,
 * employee, billing rule code and two enum fields. The constructor sets every number and date to
 * its type's MinValue and both enums to None, so a fresh instance never holds 0 or the default
 * date. The two Text properties turn the enum values into display strings.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{

    [DefaultTableName("TADTAdiantamento")]
    [Serializable()]
    public class MADTAdiantamentoBase : TORMETO.Framework.IMessage
    {
        public MADTAdiantamentoBase()
        {
            this.cdRegraCobranca = System.Int32.MinValue;
            this.cdAdiantamento = System.Int32.MinValue;
            this.cdFuncionario = System.Int32.MinValue;
            this.cdPagador = System.Int32.MinValue;
            this.dtCredito = System.DateTime.MinValue;
            this.dtSaldo = System.DateTime.MinValue;
            this.nrAplicabilidade = HonorariosEDespesas.None;
            this.nrTipo = eAdiantamentoTipo.None;
            this.vlCredito = System.Decimal.MinValue;
            this.vlSaldo = System.Decimal.MinValue;
        }

        /// <summary>
        /// Marked both primary key and identity; it holds Int32.MinValue until a value is assigned.
        /// </summary>
        [PrimaryKeyAttribute, IdentityAttribute]
        public Int32 cdAdiantamento { get; set; }

        public Int32 cdPagador { get; set; }

        public eAdiantamentoTipo nrTipo { get; set; }

        public DateTime dtCredito { get; set; }

        public Int32 cdFuncionario { get; set; }

        public DateTime dtSaldo { get; set; }

        public Decimal vlCredito { get; set; }

        public Decimal vlSaldo { get; set; }

        public HonorariosEDespesas nrAplicabilidade { get; set; }

        public Int32 cdRegraCobranca { get; set; }

        /// <summary>
        /// Computed on each read by passing nrAplicabilidade's enum name to
        /// BindListObject.Translate; it has no setter and is marked NoAutoDataLayerFill.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrAplicabilidadeText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(HonorariosEDespesas), this.nrAplicabilidade.ToString());
            }

        }

        [NoAutoDataLayerFill]
        public string nrTipoText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eAdiantamentoTipo), this.nrTipo.ToString());
            }

        }
    }
}
