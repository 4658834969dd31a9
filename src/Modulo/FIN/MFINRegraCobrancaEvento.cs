/*
 * Event billing is split over three classes. MFINRegraCobrancaEventoBase is a row of
 * TFINRegraCobrancaEvento tied to a rule by cdRegraCobranca. MFINRegraCobrancaEventoCompleto adds
 * the rule header, so an event and its rule travel as one message. MFINRegraCobrancaEvento reads
 * the rule table with a left outer join to the event table to expose each rule's event currency
 * and value. The row classes share key storage with IFINMRegraCobrancaRel, so reads through the
 * abstract base see the same keys.
 */
using System;
using TORMETO.Framework;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    [DefaultTableName("TFINRegraCobrancaEvento")]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaEventoCompleto))]
    public class MFINRegraCobrancaEventoBase : IFINMRegraCobrancaRel {

        private int _cdRegraCobrancaEvento = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private Moeda _nrMoeda = Moeda.None;
        private decimal _vlRegra = decimal.MinValue;
        private TipoEventoDeCobranca _nrTipoEvento = TipoEventoDeCobranca.None;
        private TipoRegraCobrancaEventual _nrRegraVencimento = TipoRegraCobrancaEventual.None;
        private int _cdTituloCobranca = int.MinValue;

        [PrimaryKey]
        [Identity]
        public int cdRegraCobrancaEvento {
            get { return _cdRegraCobrancaEvento; }
            set { _cdRegraCobrancaEvento = value; }
        }

        /// <summary>
        /// The setter writes both this class's field and the inherited IFINMRegraCobrancaRel field,
        /// so code reading cdRegraCobranca through the base type sees the same key. The getter
        /// returns only the local copy.
        /// </summary>
        public int cdRegraCobranca {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; base.cdRegraCobranca = value; }
        }

        public int cdTituloCobranca {
            get { return _cdTituloCobranca; }
            set { _cdTituloCobranca = value; }
        }

        /// <summary>
        /// Redeclared with new and keeps no storage of its own. It forwards to the inherited
        /// property, so both names read and write one value; cdProcesso below works the same way.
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

        /// <summary>
        /// Stored in _nrMoeda. MFINRegraCobrancaEvento reads this column as nrMoeda through its
        /// DataReference.
        /// </summary>
        public Moeda cdMoeda {
            get
            {

                return _nrMoeda;
            }
            set
            {


                _nrMoeda = value;

            }
        }

        public decimal vlRegra {
            get { return _vlRegra; }
            set { _vlRegra = value; }
        }

        [System.ComponentModel.DefaultValue(TipoRegraCobrancaEventual.None)]
        public TipoRegraCobrancaEventual nrRegraVencimento {
            get { return _nrRegraVencimento; }
            set { _nrRegraVencimento = value; }
        }

        /// <summary>
        /// Has no initializer, so it starts at 0 rather than at int.MinValue like the other numeric
        /// fields.
        /// </summary>
        public int nrDiasRegraVencimento { get; set; }

        [System.ComponentModel.DefaultValue(TipoEventoDeCobranca.None)]
        public TipoEventoDeCobranca nrTipoEvento {
            get { return _nrTipoEvento; }
            set { _nrTipoEvento = value; }
        }
    }

    [Serializable()]
    public class MFINRegraCobrancaEventoCompleto : MFINRegraCobrancaEventoBase, IFINMRegraCobranca {

        /// <summary>
        /// Defaults to CobrancaPorEvento to match the DefaultValue on nrTipo. XmlSerializer omits a
        /// value equal to the DefaultValue, so a deserialized object then holds this initializer
        /// value.
        /// </summary>
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.CobrancaPorEvento;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;

        /// <summary>
        /// Array of event rows, null until set.
        /// </summary>
        public MFINRegraCobrancaEventoBase[] Intervalos { get; set; }

        [System.ComponentModel.DefaultValue(TipoDeRegraDeCobranca.CobrancaPorEvento)]
        public TipoDeRegraDeCobranca nrTipo {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        public eFINStatusRegraCobranca nrStatus { get; set; }
        /// <summary>
        /// Auto-property dates default to DateTime.MinValue, the same not-set marker the other rule
        /// classes use.
        /// </summary>
        public DateTime dtInicioRegra { get; set; }
        public DateTime dtFinalRegra { get; set; }

        [NoAutoDataLayerFill]
        public string dsDescricao { get; set; }
        [NoAutoDataLayerFill]
        public decimal vlLimite { get; set; }
        [NoAutoDataLayerFill]
        public decimal vlLimiteCredito { get; set; }

        [NoAutoDataLayerFill]
        public eFINRegraCobrancaTipoLimite nrTipoLimite {
            get { return _nrTipoLimite; }
            set { _nrTipoLimite = value; }
        }

        [NoAutoDataLayerFill]
        public Moeda nrMoedaLimite {
            get { return _nrMoedaLimite; }
            set { _nrMoedaLimite = value; }
        }

        [NoAutoDataLayerFill]
        public Moeda nrMoedaLimiteCredito {
            get { return _nrMoedaLimiteCredito; }
            set { _nrMoedaLimiteCredito = value; }
        }



        public eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento nrDestinoHoras {
            get { return _nrDestinoHoras; }
            set { _nrDestinoHoras = value; }
        }

    }

    /// <summary>
    /// The join on cdRegraCobranca is left outer, so rules without an event row still load. nrMoeda
    /// and vlRegra come from the event table's cdMoeda and vlRegra columns.
    /// </summary>
    [Serializable()]
    [Join(typeof(MFINRegraCobrancaBase), "cdRegraCobranca", JoinType.LeftOuter, typeof(MFINRegraCobrancaEventoBase), "cdRegraCobranca")]
    public class MFINRegraCobrancaEvento : MFINRegraCobrancaBase {

        private Moeda _nrMoeda = Moeda.None;
        /// <summary>
        /// Keeps decimal.MinValue as the not-set marker until it is filled from the joined event
        /// row.
        /// </summary>
        private decimal _vlRegra = decimal.MinValue;

        [DataReference(typeof(MFINRegraCobrancaEventoBase), "cdMoeda")]
        public Moeda nrMoeda {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        [DataReference(typeof(MFINRegraCobrancaEventoBase), "vlRegra")]
        public decimal vlRegra {
            get { return _vlRegra; }
            set { _vlRegra = value; }
        }
    }


}
