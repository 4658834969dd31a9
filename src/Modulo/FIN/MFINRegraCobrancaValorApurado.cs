/*
 * Declares three records for the FracaoDeCausaGanha charge rule type. The first is a base row
 * under the DefaultTableName TFINRegraCobrancaValorApurado that holds a percentage. The second is
 * a Completo record that adds the rule-wide members and implements IFINMRegraCobranca. The third
 * is a view that joins MFINRegraCobrancaBase one-to-one to that base row on cdRegraCobranca. The
 * view's vlPercentual is tied by a DataReference string to the base row's vlPercentual, so that
 * name links the two classes.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [DefaultTableName("TFINRegraCobrancaValorApurado"), Serializable()]
    public class MFINRegraCobrancaValorApuradoBase : IFINMRegraCobrancaRel
    {
        /// <summary>
        /// The key and rule code start at int.MinValue and the percentage at decimal.MinValue, not
        /// 0, until assigned.
        /// </summary>
        private int _cdRegraCobrancaValorApurado = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private decimal _vlPercentual = decimal.MinValue;

        [PrimaryKey, Identity]
        public int cdRegraCobrancaValorApurado { get { return this._cdRegraCobrancaValorApurado; } set { this._cdRegraCobrancaValorApurado = value; } }
        
        /// <summary>
        /// The setter writes both its own field and base.cdRegraCobranca, so a reference typed as
        /// IFINMRegraCobrancaRel reads the same number. For example, setting 42 leaves both at 42.
        /// The getter reads only its own field.
        /// </summary>
        public int cdRegraCobranca { get { return this._cdRegraCobranca; } set { this._cdRegraCobranca = value; base.cdRegraCobranca = value; } }

        /// <summary>
        /// Redeclared with new to carry NoAutoDataLayerFill. The getter and setter forward to the
        /// base member, so no second copy of the value exists.
        /// </summary>
        [NoAutoDataLayerFill]
        public new int cdContrato { get { return base.cdContrato; } set { base.cdContrato = value; } }

        [NoAutoDataLayerFill]
        public new int cdProcesso { get { return base.cdProcesso; } set { base.cdProcesso = value; } }

        public decimal vlPercentual { get { return this._vlPercentual; } set { this._vlPercentual = value; } }
    }

    [Serializable()]
    public class MFINRegraCobrancaValorApuradoCompleto : MFINRegraCobrancaValorApuradoBase, IFINMRegraCobranca
    {
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.FracaoDeCausaGanha;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;
        
        /// <summary>
        /// The value actually comes from the _nrTipo initializer, FracaoDeCausaGanha; DefaultValue
        /// only describes it.
        /// </summary>
        [DefaultValue(TipoDeRegraDeCobranca.FracaoDeCausaGanha)]
        public new TipoDeRegraDeCobranca nrTipo { get { return this._nrTipo; } set { this._nrTipo = value; } }
        public eFINStatusRegraCobranca nrStatus { get; set; }
        public System.DateTime dtInicioRegra { get; set; }
        public System.DateTime dtFinalRegra { get; set; }

        /// <summary>
        /// NoAutoDataLayerFill covers the description, limit values, limit kind and limit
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
    /// A one-to-one view of the generic rule joined to its percentage row on cdRegraCobranca.
    /// </summary>
    [Join(typeof(MFINRegraCobrancaBase), "cdRegraCobranca", JoinType.One2One, typeof(MFINRegraCobrancaValorApuradoBase), "cdRegraCobranca")]
    public class MFINRegraCobrancaValorApurado : MFINRegraCobrancaBase
    {
        private decimal _vlPercentual = decimal.MinValue;

        /// <summary>
        /// The string must match MFINRegraCobrancaValorApuradoBase.vlPercentual. Renaming that
        /// property breaks the mapping without any compile error.
        /// </summary>
        [DataReference(typeof(MFINRegraCobrancaValorApuradoBase), "vlPercentual")]
        public decimal vlPercentual { get { return this._vlPercentual; } set { this._vlPercentual = value; } }
    }
}
