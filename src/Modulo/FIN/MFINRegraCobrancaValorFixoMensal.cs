/*
 * Declares three records for the ValorFixoMensal charge rule type. The first is a base row under
 * the DefaultTableName TFINRegraCobrancaValorFixoMensal that holds an amount and a currency. The
 * second is a Completo record that adds the rule-wide members and implements IFINMRegraCobranca.
 * The third is a view that joins MFINRegraCobrancaBase one-to-one to the base row on
 * cdRegraCobranca. Through DataReference, each view property names the base-row member it maps to:
 * vlRegra to vlRegra, nrMoeda to cdMoeda, and cdRegraCobrancaValorFixoMensal to the base row's
 * key. The view therefore carries the base row's key along with its data.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [DefaultTableName("TFINRegraCobrancaValorFixoMensal"), Serializable()]
    public class MFINRegraCobrancaValorFixoMensalBase : IFINMRegraCobrancaRel
    {
        /// <summary>
        /// The key and rule code start at int.MinValue, the amount at decimal.MinValue and the
        /// currency at None until assigned.
        /// </summary>
        private int _cdRegraCobrancaValorFixoMensal = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private decimal _vlRegra = decimal.MinValue;
        private Moeda _nrMoeda = Moeda.None;

        [PrimaryKey, Identity]
        public int cdRegraCobrancaValorFixoMensal { get { return this._cdRegraCobrancaValorFixoMensal; } set { this._cdRegraCobrancaValorFixoMensal = value; } }

        /// <summary>
        /// Writes both its own field and base.cdRegraCobranca so the two stay equal; setting 7
        /// leaves both at 7.
        /// </summary>
        public int cdRegraCobranca { get { return this._cdRegraCobranca; } set { this._cdRegraCobranca = value; base.cdRegraCobranca = value; } }

        /// <summary>
        /// Forwards to the base member and exists only to carry NoAutoDataLayerFill.
        /// </summary>
        [NoAutoDataLayerFill]
        public new int cdContrato { get { return base.cdContrato; } set { base.cdContrato = value; } }
        
        [NoAutoDataLayerFill]
        public new int cdProcesso { get { return base.cdProcesso; } set { base.cdProcesso = value; } }
        
        public decimal vlRegra { get { return this._vlRegra; } set { this._vlRegra = value; } }
        /// <summary>
        /// The view's DataReference string refers to this property by the name cdMoeda. Renaming it
        /// means changing that string too.
        /// </summary>
        public Moeda cdMoeda { get { return this._nrMoeda; } set { this._nrMoeda = value; } }
    }

    /// <summary>
    /// Completo record. nrTipo starts at ValorFixoMensal, and the limit kind, hour destination and
    /// limit currencies start at None.
    /// </summary>
    public class MFINRegraCobrancaValorFixoMensalCompleto : MFINRegraCobrancaValorFixoMensalBase, IFINMRegraCobranca
    {
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.ValorFixoMensal;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;

        /// <summary>
        /// DefaultValue only describes the default; the _nrTipo initializer sets it.
        /// </summary>
        [DefaultValue(TipoDeRegraDeCobranca.ValorFixoMensal)]
        public new TipoDeRegraDeCobranca nrTipo { get { return this._nrTipo; } set { this._nrTipo = value; } }
        public eFINStatusRegraCobranca nrStatus { get; set; }
        public System.DateTime dtInicioRegra { get; set; }
        public System.DateTime dtFinalRegra { get; set; }

        /// <summary>
        /// NoAutoDataLayerFill marks the description, limit values, limit kind and limit
        /// currencies, but not the status, dates or nrDestinoHoras.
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

    /// <summary>
    /// A view of the generic rule joined one-to-one to its monthly fixed-value row on
    /// cdRegraCobranca.
    /// </summary>
    [Join(typeof(MFINRegraCobrancaBase), "cdRegraCobranca", JoinType.One2One, typeof(MFINRegraCobrancaValorFixoMensalBase), "cdRegraCobranca")]
    public class MFINRegraCobrancaValorFixoMensal : MFINRegraCobrancaBase
    {
        /// <summary>
        /// The view's fields start at the same values as the base row's: decimal.MinValue, None and
        /// int.MinValue.
        /// </summary>
        private decimal _vlRegra = decimal.MinValue;
        private Moeda _nrMoeda = Moeda.None;
        private int _cdRegraCobrancaValorFixoMensal = int.MinValue;

        [DataReference(typeof(MFINRegraCobrancaValorFixoMensalBase), "vlRegra")]
        public decimal vlRegra { get { return this._vlRegra; } set { this._vlRegra = value; } }

        /// <summary>
        /// The property is nrMoeda, but it maps to the base row's cdMoeda, so a search for nrMoeda
        /// will not reach the mapped member.
        /// </summary>
        [DataReference(typeof(MFINRegraCobrancaValorFixoMensalBase), "cdMoeda")]
        public Moeda nrMoeda { get { return this._nrMoeda; } set { this._nrMoeda = value; } }

        /// <summary>
        /// Maps to the base row's primary key, so the view exposes which monthly row was joined.
        /// The string must match that property name exactly.
        /// </summary>
        [DataReference(typeof(MFINRegraCobrancaValorFixoMensalBase), "cdRegraCobrancaValorFixoMensal")]
        public int cdRegraCobrancaValorFixoMensal { get { return _cdRegraCobrancaValorFixoMensal; } set { _cdRegraCobrancaValorFixoMensal = value; } }
    }
}
