/*
 * Declares the data records for the PorHoraTrabalhada charge rule type. The first is a base record
 * that carries the DefaultTableName TFINRegraCobrancaHoraTrabalhada. The second is a Completo
 * record that adds the rule-wide members and the child collections. The third is a row type for
 * variable intervals under TFINRegraCobrancaHoraTrabalhadaVariavel. The base derives from
 * IFINMRegraCobrancaRel, which is used as a base class here despite its prefix, because its
 * cdProcesso and cdContrato are reached through base. No logic runs beyond getters and setters, so
 * every rule lives in the defaults and attributes.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    /// <summary>
    /// Base record for the rule. Its key and link codes start at int.MinValue rather than 0, so an
    /// instance that was never filled still holds int.MinValue in each of them.
    /// </summary>
    [DefaultTableName("TFINRegraCobrancaHoraTrabalhada"), Serializable()]
    public class MFINRegraCobrancaHoraTrabalhadaBase : IFINMRegraCobrancaRel
    {
        private int _cdRegraCobrancaHoraTrabalhada = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private int _cdTabelaPreco = int.MinValue;
        private int _cdRegraCobrancaHoraTrabalhadaLimites = int.MinValue;
        /// <summary>
        /// The selection mode starts at None and both flags start at false until something assigns
        /// them.
        /// </summary>
        private eFINRegraCobrancaPorHoraTrabalhadaSelecao _nrRegraSelecao = eFINRegraCobrancaPorHoraTrabalhadaSelecao.None;
        private bool _inAplicaFaixaIndividualmente = false;
        private bool _inProgressiva = false;
        
        /// <summary>
        /// PrimaryKey and Identity mark this as the record key. It stays int.MinValue on an
        /// instance that has not been given one yet.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdRegraCobrancaHoraTrabalhada { get { return this._cdRegraCobrancaHoraTrabalhada; } set { this._cdRegraCobrancaHoraTrabalhada = value; } }
        /// <summary>
        /// Stores the value in this class's own field only. Code reading cdRegraCobranca through a
        /// reference typed as IFINMRegraCobrancaRel gets the base member, and this setter does not
        /// touch that member.
        /// </summary>
        public int cdRegraCobranca { get { return this._cdRegraCobranca; } set { this._cdRegraCobranca = value; } }

        /// <summary>
        /// Redeclared with new only so it can carry NoAutoDataLayerFill. The getter and setter
        /// forward to the base member, so the value is stored once and is the same whichever type
        /// the reference has.
        /// </summary>
        [NoAutoDataLayerFill]
        public new int cdProcesso { get { return base.cdProcesso; } set { base.cdProcesso = value; } }

        /// <summary>
        /// Same forwarding as cdProcesso, applied to the contract code.
        /// </summary>
        [NoAutoDataLayerFill]
        public new int cdContrato { get { return base.cdContrato; } set { base.cdContrato = value; } }

        public bool inAplicaFaixaIndividualmente { get { return this._inAplicaFaixaIndividualmente; } set { this._inAplicaFaixaIndividualmente = value; } }

        public int cdTabelaPreco { get { return this._cdTabelaPreco; } set { this._cdTabelaPreco = value; } }
        public int cdRegraCobrancaHoraTrabalhadaLimites { get { return this._cdRegraCobrancaHoraTrabalhadaLimites; } set { this._cdRegraCobrancaHoraTrabalhadaLimites = value; } }
        public eFINRegraCobrancaPorHoraTrabalhadaSelecao nrRegraSelecao { get { return this._nrRegraSelecao; } set { this._nrRegraSelecao = value; } }
        public bool inProgressiva { get { return _inProgressiva; } set { _inProgressiva = value; } }
    }

    /// <summary>
    /// Completo record. It adds the rule-wide members and child collections to the base and is the
    /// type that implements IFINMRegraCobranca. Its enum fields start at PorHoraTrabalhada or None.
    /// </summary>
    [Serializable()]
    public class MFINRegraCobrancaHoraTrabalhadaCompleto : MFINRegraCobrancaHoraTrabalhadaBase, IFINMRegraCobranca
    {
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.PorHoraTrabalhada;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;

        /// <summary>
        /// These auto-properties have no initializer, so Intervalos, Limites and Eventos are null
        /// until assigned. Check them before iterating or dereferencing.
        /// </summary>
        public MFINRegraCobrancaHoraTrabalhadaVariavelBase[] Intervalos { get; set; }
        public MFINRegraCobrancaHoraTrabalhadaLimitesBase Limites { get; set; }
        public MFINRegraCobrancaHoraTrabalhadaNomeadaBase[] Eventos { get; set; }

        /// <summary>
        /// DefaultValue from System.ComponentModel only describes the default; the actual starting
        /// value comes from the _nrTipo initializer. Change the two together.
        /// </summary>
        [DefaultValue(TipoDeRegraDeCobranca.PorHoraTrabalhada)]
        public new TipoDeRegraDeCobranca nrTipo { get { return this._nrTipo; } set { this._nrTipo = value; } }
        /// <summary>
        /// nrStatus and the two dates are auto-properties, so they start at the enum's zero value
        /// and at DateTime.MinValue.
        /// </summary>
        public eFINStatusRegraCobranca nrStatus { get; set; }
        public System.DateTime dtInicioRegra { get; set; }
        public System.DateTime dtFinalRegra { get; set; }

        /// <summary>
        /// The description, both limit values, the limit kind and both limit currencies carry
        /// NoAutoDataLayerFill. nrStatus, the two dates and nrDestinoHoras do not.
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
    /// Row for one interval of the variable part of the rule. The Completo record holds these rows
    /// in its Intervalos array.
    /// </summary>
    [DefaultTableName("TFINRegraCobrancaHoraTrabalhadaVariavel"), Serializable()]
    public class MFINRegraCobrancaHoraTrabalhadaVariavelBase : IMessage
    {
        /// <summary>
        /// Codes, bounds and amounts start at int.MinValue or decimal.MinValue instead of 0. This
        /// lets a real bound of 0 or a 0 percentage be told apart from a value that was never set.
        /// </summary>
        private int _cdRegraCobrancaHoraTrabalhadaVariavel = int.MinValue;
        private int _cdRegraCobrancaHoraTrabalhada = int.MinValue;
        private int _cdTabelaPreco = int.MinValue;
        private int _nrSequencia = int.MinValue;
        private int _nrIntervaloInicial = int.MinValue;
        private int _nrIntervaloFinal = int.MinValue;
        private decimal _vlPercentual = decimal.MinValue;
        private bool _inBancoHoras = false;
        private decimal _vlFixo = decimal.MinValue;
        private Moeda _nrMoeda = Moeda.None;
        private int _cdRegraCobranca = 0;

        [PrimaryKey, Identity]
        public int cdRegraCobrancaHoraTrabalhadaVariavel { get { return this._cdRegraCobrancaHoraTrabalhadaVariavel; } set { this._cdRegraCobrancaHoraTrabalhadaVariavel = value; } }

        /// <summary>
        /// Shares its name with the primary key of MFINRegraCobrancaHoraTrabalhadaBase.
        /// </summary>
        public int cdRegraCobrancaHoraTrabalhada { get { return this._cdRegraCobrancaHoraTrabalhada; } set { this._cdRegraCobrancaHoraTrabalhada = value; } }
        public int cdTabelaPreco { get { return this._cdTabelaPreco; } set { this._cdTabelaPreco = value; } }
        public int nrSequencia { get { return this._nrSequencia; } set { this._nrSequencia = value; } }
        public int nrIntervaloInicial { get { return this._nrIntervaloInicial; } set { this._nrIntervaloInicial = value; } }
        public int nrIntervaloFinal { get { return this._nrIntervaloFinal; } set { this._nrIntervaloFinal = value; } }
        public bool inBancoHoras { get { return this._inBancoHoras; } set { this._inBancoHoras = value; } }

        /// <summary>
        /// The public name is cdMoeda, but the field behind it is _nrMoeda.
        /// </summary>
        public Moeda cdMoeda { get { return this._nrMoeda; } set { this._nrMoeda = value; } }
        public decimal vlPercentual { get { return this._vlPercentual; } set { this._vlPercentual = value; } }
        public decimal vlFixo { get { return this._vlFixo; } set { this._vlFixo = value; } }
        /// <summary>
        /// Marked NoAutoDataLayerFill. Its backing field starts at 0, while the other int codes in
        /// this row start at int.MinValue.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdRegraCobranca { get { return this._cdRegraCobranca; } set { this._cdRegraCobranca = value; } }
    }
}
