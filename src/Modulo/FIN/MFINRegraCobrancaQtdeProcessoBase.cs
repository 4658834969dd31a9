/*
 * Row of TFINRegraCobrancaQtdeProcesso tied to a billing rule by cdRegraCobranca. It holds a
 * sequence number, initial and final interval values, a currency, a fixed value and a per-process
 * value. MFINRegraCobrancaCompleto carries these rows in its Intervalos array. Like the event row,
 * it shares the rule, contract and process keys with IFINMRegraCobrancaRel.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    [DefaultTableName("TFINRegraCobrancaQtdeProcesso")]
    public class MFINRegraCobrancaQtdeProcessoBase : IFINMRegraCobrancaRel {

        /// <summary>
        /// Unlike the other fields, this has no not-set marker, so a new row reads false.
        /// </summary>
        private bool _inAplicaFaixaIndividualmente;

        /// <summary>
        /// Redeclared with new and holds no storage of its own. Reads and writes go to the
        /// inherited property, and cdProcesso below works the same way.
        /// </summary>
        [NoAutoDataLayerFill()]
        public new int cdContrato {
            get { return base.cdContrato; }
            set { base.cdContrato = value; }
        }

        [NoAutoDataLayerFill()]
        public new int cdProcesso {
            get { return base.cdProcesso; }
            set { base.cdProcesso = value; }
        }

        private int _cdRegraCobrancaQtdeProcesso = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private Moeda _nrMoeda = Moeda.None;
        private decimal _vlFixo = decimal.MinValue;
        private int _nrSequencia = int.MinValue;
        private int _nrIntervaloInicial = int.MinValue;
        private int _nrIntervaloFinal = int.MinValue;
        private decimal _vlPorProcesso = decimal.MinValue;
        private int _nrRegraNovosCasos = int.MinValue;

        [PrimaryKey]
        [Identity]
        public int cdRegraCobrancaQtdeProcesso {
            get { return _cdRegraCobrancaQtdeProcesso; }
            set { _cdRegraCobrancaQtdeProcesso = value; }
        }

        /// <summary>
        /// Writes both the local field and the inherited field, so the abstract base reports the
        /// same rule key. The getter reads only the local one.
        /// </summary>
        public int cdRegraCobranca {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; base.cdRegraCobranca = value; }
        }

        public int nrSequencia {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        public int nrIntervaloInicial {
            get { return _nrIntervaloInicial; }
            set { _nrIntervaloInicial = value; }
        }

        public int nrIntervaloFinal {
            get { return _nrIntervaloFinal; }
            set { _nrIntervaloFinal = value; }
        }

        /// <summary>
        /// Typed view of nrRegraNovosCasos over the same int field. XmlIgnore and
        /// NoAutoDataLayerFill keep it out of XML and data loading, so only the int form is stored.
        /// Before any set, it yields int.MinValue cast to the enum, which need not be a named
        /// member.
        /// </summary>
        [XmlIgnore]
        [NoAutoDataLayerFill()]
        public eFINTipoRegraCobrancaQtdeProcesso nrRegraNovosCasosEnum {
            get { return (eFINTipoRegraCobrancaQtdeProcesso)_nrRegraNovosCasos; }
            set { _nrRegraNovosCasos = (int)value; }
        }


        public int nrRegraNovosCasos {
            get { return _nrRegraNovosCasos; }
            set { _nrRegraNovosCasos = value; }
        }

        public bool inAplicaFaixaIndividualmente {
            get { return _inAplicaFaixaIndividualmente; }
            set { _inAplicaFaixaIndividualmente = value; }
        }


        public Moeda cdMoeda {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        public decimal vlFixo {
            get { return _vlFixo; }
            set { _vlFixo = value; }
        }

        
        public decimal vlPorProcesso {
            get { return _vlPorProcesso; }
            set { _vlPorProcesso = value; }
        }
    }

}
