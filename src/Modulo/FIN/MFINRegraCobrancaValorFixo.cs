/*
 * Declares the records for the ValorFixo charge rule type. The first is a base row under the
 * DefaultTableName TFINRegraCobrancaValorFixo that holds an amount, a due date and a currency. The
 * second is a Completo record that adds the rule-wide members and implements IFINMRegraCobranca.
 * The base derives from IFINMRegraCobrancaRel, keeps cdRegraCobranca in step with the base member,
 * and forwards cdContrato and cdProcesso to it.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [DefaultTableName("TFINRegraCobrancaValorFixo"), Serializable()]
    public class MFINRegraCobrancaValorFixoBase : IFINMRegraCobrancaRel
    {
        /// <summary>
        /// Codes start at int.MinValue, the amount at decimal.MinValue, the due date at
        /// DateTime.MinValue and the currency at None, so an unset value is never a plausible 0.
        /// </summary>
        private int _cdRegraCobrancaValorFixo = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private decimal _vlRegra = decimal.MinValue;
        private DateTime _dtVencimento = DateTime.MinValue;
        private Moeda _nrMoeda = Moeda.None;

        [PrimaryKey, Identity]
        public int cdRegraCobrancaValorFixo { get { return this._cdRegraCobrancaValorFixo; } set { this._cdRegraCobrancaValorFixo = value; } }

        /// <summary>
        /// Writes both its own field and base.cdRegraCobranca, so either view of the object reports
        /// the same rule code. The getter reads its own field.
        /// </summary>
        public int cdRegraCobranca { get { return this._cdRegraCobranca; } set { this._cdRegraCobranca = value; base.cdRegraCobranca = value; } }

        /// <summary>
        /// Redeclared with new only to carry NoAutoDataLayerFill. Storage stays in the base member.
        /// </summary>
        [NoAutoDataLayerFill]
        public new int cdContrato { get { return base.cdContrato; } set { base.cdContrato = value; } }
        
        [NoAutoDataLayerFill]
        public new int cdProcesso { get { return base.cdProcesso; } set { base.cdProcesso = value; } }
        
        public decimal vlRegra { get { return this._vlRegra; } set { this._vlRegra = value; } }
        public DateTime dtVencimento { get { return this._dtVencimento; } set { this._dtVencimento = value; } }
        /// <summary>
        /// The public name is cdMoeda, but the field behind it is _nrMoeda.
        /// </summary>
        public Moeda cdMoeda { get { return this._nrMoeda; } set { this._nrMoeda = value; } }
    }

    [Serializable()]
    public class MFINRegraCobrancaValorFixoCompleto : MFINRegraCobrancaValorFixoBase, IFINMRegraCobranca
    {
        /// <summary>
        /// nrTipo starts at ValorFixo here. The DefaultValue attribute on nrTipo repeats this and
        /// has to be changed with it.
        /// </summary>
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.ValorFixo;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;

        [DefaultValue(TipoDeRegraDeCobranca.ValorFixo)]
        public new TipoDeRegraDeCobranca nrTipo { get { return this._nrTipo; } set { this._nrTipo = value; } }
        public eFINStatusRegraCobranca nrStatus { get; set; }
        public System.DateTime dtInicioRegra { get; set; }
        public System.DateTime dtFinalRegra { get; set; }

        /// <summary>
        /// The description, limit values, limit kind and limit currencies are marked
        /// NoAutoDataLayerFill. The status, dates and nrDestinoHoras are not.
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
