/*
 * Billing rule row with two extra values that the auto data layer does not fill, vlValorRegra and
 * nrTipoRegraRecorrencia. It also provides two display strings built from those values and nrTipo.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    public class MFINRegraCobrancaInfo : MFINRegraCobrancaBase {

        private decimal _vlValorRegra = decimal.MinValue;
        private eFINTipoRegraRecorrente _nrTipoRegraRecorrencia = eFINTipoRegraRecorrente.None;

        /// <summary>
        /// Returns "Sem valor" while vlValorRegra is decimal.MinValue. Otherwise 1234.5 becomes
        /// "1,234.50" under a culture using ',' and '.'. For FracaoDeCausaGanha, 12.5 becomes
        /// "12.50%"; the % is quoted, so it is a literal sign and the value is not multiplied by
        /// 100.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsValores {
            get {
                if (vlValorRegra == decimal.MinValue) return "Sem valor";
                if (nrTipo != TipoDeRegraDeCobranca.FracaoDeCausaGanha)
                    return vlValorRegra.ToString("#,##0.00");
                else
                    return vlValorRegra.ToString("##0.00'%'");
            }
        }

        /// <summary>
        /// Shows "Não usa" when there is no recurrence type, or when the rule is ValorFixo even if
        /// a recurrence is set. Otherwise it prefixes the translated enum label with "Recorrência:
        /// ".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsRecorrencia {
            get {
                if (nrTipoRegraRecorrencia == eFINTipoRegraRecorrente.None || nrTipo == TipoDeRegraDeCobranca.ValorFixo)
                    return "Não usa";

                return "Recorrência: " + BindListObject.Translate(typeof(eFINTipoRegraRecorrente), nrTipoRegraRecorrencia.ToString());
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorRegra {
            get { return _vlValorRegra; }
            set { _vlValorRegra = value; }
        }

        [NoAutoDataLayerFill]
        public eFINTipoRegraRecorrente nrTipoRegraRecorrencia {
            get { return _nrTipoRegraRecorrencia; }
            set { _nrTipoRegraRecorrencia = value; }
        }


    }
}
