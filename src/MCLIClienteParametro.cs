/*
 * Carries per-client parameters keyed by cdCliente: currency, language, payment condition, tax
 * group, payment form and several billing flags. MCLIClienteParametroBase holds the columns of
 * TCLIClienteParametro. MCLIClienteParametro inherits them and adds left joins to currency,
 * language, payment condition, tax group and client, so each ds property is read from its joined
 * table. Because every join is a left join, a parameter row whose codes have no match still loads,
 * with those descriptions unset.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TCLIClienteParametro")]
    public class MCLIClienteParametroBase : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Primary key without an Identity attribute, so the caller supplies cdCliente, and a
        /// client can have at most one parameter row.
        /// </summary>
        [PrimaryKey]
        public int cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }
        private int _cdCliente = int.MinValue;

        public int cdMoeda { get { return _cdMoeda; } set { _cdMoeda = value; } }
        private int _cdMoeda = int.MinValue;

        /// <summary>
        /// Holds FormaDePagamentoLancamentoFinanceiro.None until a stored value is loaded or set.
        /// </summary>
        public FormaDePagamentoLancamentoFinanceiro cdFormaPagamento { get { return _cdFormaPagamento; } set { _cdFormaPagamento = value; } }
        private FormaDePagamentoLancamentoFinanceiro _cdFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;

        /// <summary>
        /// Computed on every read. The enum's ToString gives the member name, such as None for the
        /// default, and BindListObject.Translate turns that name into display text.
        /// NoAutoDataLayerFill keeps it out of the loaded columns.
        /// </summary>
        [NoAutoDataLayerFill]
        public string cdFormaPagamentoText { get { return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), cdFormaPagamento.ToString()); } }

        public int cdIdioma { get { return _cdIdioma; } set { _cdIdioma = value; } }
        private int _cdIdioma = int.MinValue;

        public int cdCondicaoPagamento { get { return _cdCondicaoPagamento; } set { _cdCondicaoPagamento = value; } }
        private int _cdCondicaoPagamento = int.MinValue;

        public int cdGrupoImposto { get { return _cdGrupoImposto; } set { _cdGrupoImposto = value; } }
        private int _cdGrupoImposto = int.MinValue;

        /// <summary>
        /// All the flags start false, so a freshly built instance has every option off.
        /// </summary>
        public bool inReciboOriginal { get { return _inReciboOriginal; } set { _inReciboOriginal = value; } }
        private bool _inReciboOriginal = false;

        public bool inRequerJustificativaTarifador { get { return _inRequerJustificativaTarifador; } set { _inRequerJustificativaTarifador = value; } }
        private bool _inRequerJustificativaTarifador = false;

        public bool inAgrupaTarifador { get { return _inAgrupaTarifador; } set { _inAgrupaTarifador = value; } }
        private bool _inAgrupaTarifador = false;

        public bool inTemLEDES { get { return _inTemLEDES; } set { _inTemLEDES = value; } }
        private bool _inTemLEDES = false;

        public bool inNecessitaDeSolicitanteParaLancamentoDeHoras { get { return _inNecessitaDeSolicitanteParaLancamentoDeHoras; } set { _inNecessitaDeSolicitanteParaLancamentoDeHoras = value; } }
        private bool _inNecessitaDeSolicitanteParaLancamentoDeHoras = false;
    }

    #region MCLIClienteParametro
    /// <summary>
    /// Each Join pairs a code column of this class with the key column of a lookup message. The
    /// matching DataReference below names which column of that lookup fills the property.
    /// </summary>
    [Serializable]
    [Join(typeof(MCLIClienteParametro), "cdMoeda", TORMETO.Framework.Data.JoinType.Left, typeof(MSISMoeda), "cdMoeda")]
    [Join(typeof(MCLIClienteParametro), "cdIdioma", TORMETO.Framework.Data.JoinType.Left, typeof(MIdioma), "cdIdioma")]
    [Join(typeof(MCLIClienteParametro), "cdCondicaoPagamento", TORMETO.Framework.Data.JoinType.Left, typeof(MFINCondicaoPagamentoBase), "cdCondicaoPagamento")]
    [Join(typeof(MCLIClienteParametro), "cdGrupoImposto", TORMETO.Framework.Data.JoinType.Left, typeof(MADMGrupoImposto), "cdGrupoImposto")]
    [Join(typeof(MCLIClienteParametro), "cdCliente", TORMETO.Framework.Data.JoinType.Left, typeof(MClienteSimples), "cdCliente")]
    public class MCLIClienteParametro : MCLIClienteParametroBase
    {
        [DataReference(typeof(MSISMoeda), "dsNome")]
        public string dsMoeda
        {
            get;
            set;
        }

        [DataReference(typeof(MIdioma), "dsIdioma")]
        public string dsIdioma
        {
            get;
            set;
        }

        [DataReference(typeof(MFINCondicaoPagamentoBase), "dsCondicaoPagamento")]
        public string dsCondicaoPagamento
        {
            get;
            set;
        }

        [DataReference(typeof(MADMGrupoImposto), "dsGrupoImposto")]
        public string dsGrupoImposto
        {
            get;
            set;
        }

        /// <summary>
        /// Read from MClienteSimples.dsNome through the join on cdCliente, the same column that is
        /// the primary key.
        /// </summary>
        [DataReference(typeof(MClienteSimples), "dsNome")]
        public string dsCliente
        {
            get;
            set;
        }
    }
    #endregion
}
