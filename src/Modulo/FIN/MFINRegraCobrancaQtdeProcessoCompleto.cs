/*
 * Declares the Completo record for the NumeroDeProcesso charge rule type. It extends
 * MFINRegraCobrancaQtdeProcessoBase with the same rule-wide members as the other Completo records
 * and implements IFINMRegraCobranca. Its nrTipo starts at NumeroDeProcesso, and its limit kind,
 * hour destination and limit currencies start at None.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable()]
    public class MFINRegraCobrancaQtdeProcessoCompleto : MFINRegraCobrancaQtdeProcessoBase, IFINMRegraCobranca
    {
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.NumeroDeProcesso;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;

        /// <summary>
        /// Each interval has the same type as this class's base. The array stays null until
        /// assigned.
        /// </summary>
        public MFINRegraCobrancaQtdeProcessoBase[] Intervalos { get; set; }

        /// <summary>
        /// DefaultValue only documents the default; the _nrTipo initializer is what sets it, so
        /// keep the two in step.
        /// </summary>
        [DefaultValue(TipoDeRegraDeCobranca.NumeroDeProcesso)]
        public new TipoDeRegraDeCobranca nrTipo { get { return this._nrTipo; } set { this._nrTipo = value; } }
        public eFINStatusRegraCobranca nrStatus { get; set; }
        public System.DateTime dtInicioRegra { get; set; }
        public System.DateTime dtFinalRegra { get; set; }

        /// <summary>
        /// NoAutoDataLayerFill marks the description, the limit values, the limit kind and the
        /// limit currencies, but not the status, the dates or nrDestinoHoras.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsDescricao { get; set; }

        [NoAutoDataLayerFill]
        public decimal vlLimite { get; set; }

        [NoAutoDataLayerFill]
        public decimal vlLimiteCredito { get; set; }
        [NoAutoDataLayerFill]
        public eFINRegraCobrancaTipoLimite nrTipoLimite { get { return _nrTipoLimite; } set { _nrTipoLimite = value; } }
        [NoAutoDataLayerFill]
        public Moeda nrMoedaLimite { get { return _nrMoedaLimite; } set { _nrMoedaLimite = value; } }
        [NoAutoDataLayerFill]
        public Moeda nrMoedaLimiteCredito { get { return _nrMoedaLimiteCredito; } set { _nrMoedaLimiteCredito = value; } }

        public eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento nrDestinoHoras { get { return _nrDestinoHoras; } set { _nrDestinoHoras = value; } }
    }
}
