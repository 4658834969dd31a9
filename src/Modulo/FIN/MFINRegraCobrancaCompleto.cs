/*
 * Full rule variant whose type defaults to NumeroDeProcesso. It carries the rule header through
 * IFINMRegraCobranca alongside the keys inherited from IFINMRegraCobrancaRel, plus the Intervalos
 * range rows. Because it implements IFINMRegraCobranca, GetRegraDeCobrancaBase turns it into a
 * plain MFINRegraCobrancaBase.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    public class MFINRegraCobrancaCompleto : IFINMRegraCobrancaRel, IFINMRegraCobranca, IMessage {

        /// <summary>
        /// This initializer must match the DefaultValue on nrTipo. XmlSerializer omits a value
        /// equal to the DefaultValue, and on reading back the property keeps this initializer
        /// value.
        /// </summary>
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.NumeroDeProcesso;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;

        public MFINRegraCobrancaQtdeProcessoBase[] Intervalos { get; set; }

        [System.ComponentModel.DefaultValue(TipoDeRegraDeCobranca.NumeroDeProcesso)]
        public TipoDeRegraDeCobranca nrTipo {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        public eFINStatusRegraCobranca nrStatus { get; set; }
        /// <summary>
        /// Auto-property dates default to DateTime.MinValue. For dtFinalRegra,
        /// MFINRegraCobrancaBase's display text treats that value as no end date.
        /// </summary>
        public DateTime dtInicioRegra { get; set; }
        public DateTime dtFinalRegra { get; set; }
        
        /// <summary>
        /// The header fields marked NoAutoDataLayerFill are skipped by the auto data layer when
        /// this object is loaded.
        /// </summary>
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
}
