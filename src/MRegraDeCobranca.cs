/*
 * Declares the message types for the TRegraDeCobranca table and several tables tied to it, plus
 * two comparers. MRegraDeCobranca extends the base rule record with columns tagged to left-joined
 * price table, client, process and process-group types. Its display text chooses between a
 * formatted amount and a price-table label. MRegraDeCobranca1 and MRegraDeCobrancaComVinculo
 * derive from it. The eventual-charge, per-process-count and TabelaRegressivaProgressiva row types
 * each hold a cdRegraDeCobranca, and the last two carry an nrSequencia that the comparers sort by.
 * Throughout, int.MinValue, decimal.MinValue and DateTime.MinValue are the starting values, and
 * the text properties treat them as empty.
 */
using System;
using System.Collections.Generic;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Maps to the same TRegraDeCobranca table as its base and adds four left joins. A rule row is
    /// therefore kept even without a matching price table, client, process or group. The extra
    /// properties below are each tagged with DataReference to a column of one of those joined
    /// types.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TRegraDeCobranca")]
    [Join(typeof(MRegraDeCobranca), "cdTabelaPreco", JoinType.Left, typeof(MTabelaPreco), "cdTabelaPreco")]
    [Join(typeof(MRegraDeCobranca), "cdCliente", JoinType.Left, typeof(MCliente), "cdCliente")]
    [Join(typeof(MRegraDeCobranca), "cdProcesso", JoinType.Left, typeof(MProcessoBase), "cdProcesso")]
    [Join(typeof(MRegraDeCobranca), "cdGrupoDeProcessosParaCobranca", JoinType.Left, typeof(MGrupoDeProcessosParaCobranca), "cdGrupoDeProcessosParaCobranca")]
    public class MRegraDeCobranca : MRegraDeCobrancaBase
    {
        #region Campos

        /// <summary>
        /// These start at int.MinValue, the same starting value the base class uses for its own
        /// keys.
        /// </summary>
        private int _cdGrupoDeProcessosParaCobrancaJoin = int.MinValue;
        private int _cdProcessoJoin = int.MinValue;
        /// <summary>
        /// Holds the joined name exactly as set. The dsTabelaPreco getter may return something
        /// else, depending on nrTipo.
        /// </summary>
        private string _dsTabelaPreco;
        private string _dsCliente;
        private string _dsNomeGrupo;
        private DateTime _dtCobranca = DateTime.MinValue;
        private decimal _vlValorOuPercentual = decimal.MinValue;
        /// <summary>
        /// Both flags start false, so an object that was never filled reports that neither the
        /// group nor the process uses the client's rules.
        /// </summary>
        private bool _inGrupoUsaRegraCobrancaCliente = false;
        private bool _inProcUsaRegraCobrancaCliente = false;
        private int _cdClienteDoProcessoDaRegra = int.MinValue;
        private int _cdClienteDoGrupoDaRegra = int.MinValue;
        private DateTime _dtInicioRegra = DateTime.MinValue;
        private DateTime _dtFinalRegra = DateTime.MinValue;
        private string _nrInternoProcesso;

        #endregion

        /// <summary>
        /// Tagged to MCliente.dsNome, reached through the left join on cdCliente. It is null until
        /// set, because the backing field has no initializer.
        /// </summary>
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        /// <summary>
        /// The group key as read from the joined MGrupoDeProcessosParaCobranca row. It is separate
        /// from the base cdGrupoDeProcessosParaCobranca, which is this table's own column.
        /// </summary>
        [DataReference(typeof(MGrupoDeProcessosParaCobranca), "cdGrupoDeProcessosParaCobranca")]
        public int cdGrupoDeProcessosParaCobrancaJoin
        {
            get { return _cdGrupoDeProcessosParaCobrancaJoin; }
            set { _cdGrupoDeProcessosParaCobrancaJoin = value; }
        }

        /// <summary>
        /// The process key as read from the joined MProcessoBase row. It is separate from the base
        /// cdProcesso column of the rule table.
        /// </summary>
        [DataReference(typeof(MProcessoBase), "cdProcesso")]
        public int cdProcessoJoin
        {
            get { return _cdProcessoJoin; }
            set { _cdProcessoJoin = value; }
        }

        /// <summary>
        /// Computed only from other properties and has no setter. When vlValorOuPercentual is still
        /// decimal.MinValue, it falls back to dsTabelaPreco, and a null there becomes an empty
        /// string. Otherwise the amount is formatted with group separators and two decimals in the
        /// current culture. For example, 1234.5 gives "1,234.50" under a culture that groups with
        /// commas.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string vlValorOuPercentualOuTabelaPrecoText
        {
            get
            {
                if (vlValorOuPercentual == decimal.MinValue)
                {
                    // dsTabelaPreco already returns "" for any type other than PorHoraTrabalhada.
                    // So null only reaches here for an hourly rule whose joined name was never
                    // set.
                    if (dsTabelaPreco != null)
                    {
                        return dsTabelaPreco;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return vlValorOuPercentual.ToString("#,##0.00");
                }
            }
        }

        /// <summary>
        /// The getter does not simply echo the setter. Only PorHoraTrabalhada rules show a
        /// price-table label: the joined name, or the fixed text below when
        /// inUsaValorPadraoCategoriaFuncionario is true. Every other rule type yields an empty
        /// string, even if a name was loaded.
        /// </summary>
        [DataReference(typeof(MTabelaPreco), "dsNome")]
        public string dsTabelaPreco
        {
            get 
            {
                if (nrTipo == TipoDeRegraDeCobranca.PorHoraTrabalhada )
                {
                    if (!inUsaValorPadraoCategoriaFuncionario)
                    {
                        return _dsTabelaPreco;
                    }
                    else
                    {
                        return "Preço padrão da categoria do funcionário";
                    }
                }
                else
                {
                    return "";
                }
            }
            // Stores the value regardless of nrTipo. Changing nrTipo or
            // inUsaValorPadraoCategoriaFuncionario afterwards changes what the getter returns
            // without touching this field.
            set { _dsTabelaPreco = value; }
        }

        /// <summary>
        /// The client key read through the process join, distinct from the rule's own cdCliente. It
        /// starts at int.MinValue.
        /// </summary>
        [DataReference(typeof(MProcessoBase), "cdCliente")]
        public int cdClienteDoProcessoDaRegra
        {
            get { return _cdClienteDoProcessoDaRegra; }
            set { _cdClienteDoProcessoDaRegra = value; }
        }

        /// <summary>
        /// The client key read through the group join, distinct from both cdCliente and
        /// cdClienteDoProcessoDaRegra. It starts at int.MinValue.
        /// </summary>
        [DataReference(typeof(MGrupoDeProcessosParaCobranca), "cdCliente")]
        public int cdClienteDoGrupoDaRegra
        {
            get { return _cdClienteDoGrupoDaRegra; }
            set { _cdClienteDoGrupoDaRegra = value; }
        }

        /// <summary>
        /// Tagged to the group's dsDescricao column.
        /// </summary>
        [DataReference(typeof(MGrupoDeProcessosParaCobranca), "dsDescricao")]
        public string dsNomeGrupo
        {
            get { return _dsNomeGrupo; }
            set { _dsNomeGrupo = value; }
        }

        /// <summary>
        /// Read from the joined group row. The backing field's default of false is what remains if
        /// no value is set.
        /// </summary>
        [DataReference(typeof(MGrupoDeProcessosParaCobranca), "inUsaRegrasDeCobrancaDoCliente")]
        public bool inGrupoUsaRegrasDeCobrancaDoCliente
        {
            get { return _inGrupoUsaRegraCobrancaCliente; }
            set { _inGrupoUsaRegraCobrancaCliente = value; }
        }

        /// <summary>
        /// Read from the joined process row. It is kept apart from the group flag above, so each
        /// source can be checked on its own.
        /// </summary>
        [DataReference(typeof(MProcessoBase), "inUsaRegrasDeCobrancaDoCliente")]
        public bool inProcUsaRegrasDeCobrancaDoCliente
        {
            get { return _inProcUsaRegraCobrancaCliente; }
            set { _inProcUsaRegraCobrancaCliente = value; }
        }

        /// <summary>
        /// Tagged to MProcessoBase.nrInterno through the left join on cdProcesso. It is null until
        /// set.
        /// </summary>
        [DataReference(typeof(MProcessoBase),"nrInterno")]
        public string nrInternoProcesso {
            get { return _nrInternoProcesso; }
            set { _nrInternoProcesso = value; }
        }

    }

    /// <summary>
    /// Adds no members to MRegraDeCobranca. Its only difference is the second DefaultTableName
    /// argument, TRegraDeCobranca1, so the rule table can be referenced under that second name.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TRegraDeCobranca", "TRegraDeCobranca1")]
    public class MRegraDeCobranca1 : MRegraDeCobranca
    {

    }

    /// <summary>
    /// Has no PrimaryKey member. Every property is tagged to one of two joined types. The inner
    /// join to MRegraDeCobrancaVinculo keeps only rules that have a link row, and the left join
    /// adds the hourly price per category from MTabelaPrecoCategoria. One rule can therefore give
    /// several rows: one per link row and matching category.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TRegraDeCobranca")]
    [Join(typeof(MRegraDeCobranca), "cdTabelaPreco", JoinType.Left, typeof(MTabelaPrecoCategoria), "cdTabelaPreco")]
    [Join(typeof(MRegraDeCobranca), "cdRegraDeCobranca", JoinType.Inner, typeof(MRegraDeCobrancaVinculo), "cdRegraDeCobranca")]
    public class MRegraDeCobrancaProcesso : IMessage
    {
        #region Campos

        private int _cdProcesso = int.MinValue;
        private int _cdCategoria = int.MinValue;
        /// <summary>
        /// Starts at Moeda.Real rather than a starting value like the other fields. An object never
        /// filled still reports that currency.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;
        private decimal _vlHora = decimal.MinValue;
        private VinculoRegraDeCobranca _nrVinculo = VinculoRegraDeCobranca.None;

        #endregion

        /// <summary>
        /// Read from the link row, not from the rule table, so each linked process of the same rule
        /// appears separately.
        /// </summary>
        [DataReferenceAttribute(typeof(MRegraDeCobrancaVinculo), "cdProcesso")]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [DataReferenceAttribute(typeof(MRegraDeCobrancaVinculo),"nrVinculo")]
        public VinculoRegraDeCobranca nrVinculo
        {
            get { return _nrVinculo; }
            set { _nrVinculo = value; }
        }

        /// <summary>
        /// Together with vlHora and nrMoeda, this comes from the left-joined category price row.
        /// </summary>
        [DataReferenceAttribute(typeof(MTabelaPrecoCategoria), "cdCategoria")]
        public int cdCategoria
        {
            get { return _cdCategoria; }
            set { _cdCategoria = value; }
        }

        [DataReferenceAttribute(typeof(MTabelaPrecoCategoria), "nrMoeda")]
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        /// <summary>
        /// Starts at decimal.MinValue, the value that stays when no hourly price has been set.
        /// </summary>
        [DataReferenceAttribute(typeof(MTabelaPrecoCategoria), "vlHora")]
        public decimal vlHora
        {
            get { return _vlHora; }
            set { _vlHora = value; }
        }
    }

    /// <summary>
    /// Starts from the link table TRegraDeCobrancaVinculo and inner-joins the rule table. Each
    /// instance pairs one link row with all the inherited rule columns. It declares the link's
    /// identity column as its own key.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TRegraDeCobrancaVinculo")]
    [Join(typeof(MRegraDeCobrancaVinculo), "cdRegraDeCobranca", JoinType.Inner, typeof(MRegraDeCobranca), "cdRegraDeCobranca")]
    public class MRegraDeCobrancaComVinculo : MRegraDeCobranca
    {

        private int _cdRegraDeCobrancaVinculo = int.MinValue;
        private int _cdRegraDeCobranca = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private VinculoRegraDeCobranca _nrVinculo = VinculoRegraDeCobranca.None;

        [PrimaryKey()]
        [Identity()]
        public int cdRegraDeCobrancaVinculo
        {
            get { return _cdRegraDeCobrancaVinculo; }
            set { _cdRegraDeCobrancaVinculo = value; }
        }

        /// <summary>
        /// Named cdProcessoVinculo because the inherited cdProcesso already holds the rule table's
        /// column. This one is the process on the link row.
        /// </summary>
        [DataReference(typeof(MRegraDeCobrancaVinculo), "cdProcesso")]
        public int cdProcessoVinculo
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        /// <summary>
        /// The rule key as stored on the link row, beside the inherited cdRegraDeCobranca from the
        /// rule table.
        /// </summary>
        [DataReference(typeof(MRegraDeCobrancaVinculo), "cdRegraDeCobranca")]
        public int cdRegraDeCobrancaDeVinculo
        {
            get { return _cdRegraDeCobranca; }
            set { _cdRegraDeCobranca = value; }
        }

        public VinculoRegraDeCobranca nrVinculo
        {
            get { return _nrVinculo; }
            set { _nrVinculo = value; }
        }
    }

    /// <summary>
    /// One row of TRegraDeCobrancaEventual, tied to a rule through cdRegraDeCobranca. The inner
    /// join on cdTituloCobranca loads only rows whose title exists, and that title supplies
    /// dsTitulo and nrTipoCobrancaEvento.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TRegraDeCobrancaEventual")]
    [Join(typeof(MRegraDeCobrancaEventual), "cdTituloCobranca", JoinType.Inner, typeof(MTituloCobranca), "cdTituloCobranca")]
    public class MRegraDeCobrancaEventual : IMessage
    {

        #region Campos

        private int _cdRegraDeCobrancaEventual = int.MinValue;
        private int _cdRegraDeCobranca = int.MinValue;
        private int _cdTituloCobranca = int.MinValue;
        private TipoRegraCobrancaEventual _nrTipoRegraCobrancaEventual = TipoRegraCobrancaEventual.None;
        /// <summary>
        /// Starts at int.MinValue, the same starting value as the keys, until a day count is set.
        /// </summary>
        private int _nrDiasParaCobranca = int.MinValue;
        private decimal _vlValor = decimal.MinValue;
        private Moeda _nrMoeda = Moeda.Real;

        private string _dsTitulo;
        private TipoEventoDeCobranca _nrTipoCobrancaEvento = TipoEventoDeCobranca.None;

        #endregion


        [PrimaryKey()]
        [Identity()]
        public int cdRegraDeCobrancaEventual
        {
            get { return _cdRegraDeCobrancaEventual; }
            set { _cdRegraDeCobrancaEventual = value; }
        }

        public int cdRegraDeCobranca
        {
            get { return _cdRegraDeCobranca; }
            set { _cdRegraDeCobranca = value; }
        }

        public int cdTituloCobranca
        {
            get { return _cdTituloCobranca; }
            set { _cdTituloCobranca = value; }
        }

        public TipoRegraCobrancaEventual nrTipoRegraCobrancaEventual
        {
            get { return _nrTipoRegraCobrancaEventual; }
            set { _nrTipoRegraCobrancaEventual = value; }
        }

        public int nrDiasParaCobranca
        {
            get { return _nrDiasParaCobranca; }
            set { _nrDiasParaCobranca = value; }
        }

        /// <summary>
        /// Computed from nrTipoRegraCobrancaEventual. None gives an empty string. Any other member
        /// passes its enum name and type to BindListObject.Translate for display text.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrTipoRegraCobrancaEventualText
        {
            get
            {
                if (nrTipoRegraCobrancaEventual != TipoRegraCobrancaEventual.None)
                {
                    return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoRegraCobrancaEventual), nrTipoRegraCobrancaEventual.ToString());
                }
                else
                {
                    return "";
                }
            }
        }


        [DataReference(typeof(MTituloCobranca), "dsTitulo")]
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        [DataReference(typeof(MTituloCobranca), "nrTipoCobrancaEvento")]
        public TipoEventoDeCobranca nrTipoCobrancaEvento
        {
            get { return _nrTipoCobrancaEvento; }
            set { _nrTipoCobrancaEvento = value; }
        }

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        /// <summary>
        /// Has no None check, unlike the base class version. An unfilled row still shows whatever
        /// Translate returns for the default Moeda.Real.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString());
            }
        }

        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }
    }


    /// <summary>
    /// One band of a per-process-count rule. Bands of the same rule share cdRegraDeCobranca and are
    /// put in order by nrSequencia through the comparer below. The inner join loads only bands
    /// whose rule row exists.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TRegraDeCobrancaPorNumeroDeProcesso")]
    [Join(typeof(MRegraDeCobrancaPorNumeroDeProcesso), "cdRegraDeCobranca", JoinType.Inner, typeof(MRegraDeCobranca), "cdRegraDeCobranca")]
    public class MRegraDeCobrancaPorNumeroDeProcesso : IMessage
    {
        #region Campos

        private int _cdRegraDeCobranca = int.MinValue;
        private int _cdRegraDeCobrancaPorNumeroDeProcesso = int.MinValue;
        private int _nrSequencia = int.MinValue;
        /// <summary>
        /// Interval bounds start at int.MinValue, like the other integer fields.
        /// </summary>
        private int _nrIntervaloInicial = int.MinValue, _nrIntervaloFinal = int.MinValue;
        /// <summary>
        /// All three amounts start at decimal.MinValue, so a band can carry any subset of them,
        /// with the rest left at that value.
        /// </summary>
        private decimal _vlPercentual = decimal.MinValue, _vlFixo = decimal.MinValue, _vlPorProcesso = decimal.MinValue;
        private Moeda _nrMoeda = Moeda.Real;
        /// <summary>
        /// Kept per band, separately from the inRatearValorEntreProcessos flag on the rule itself.
        /// </summary>
        private bool _inRatearValorEntreProcessos = false;

        #endregion


        [PrimaryKey()]
        [Identity()]
        public int cdRegraDeCobrancaPorNumeroDeProcesso
        {
            get { return _cdRegraDeCobrancaPorNumeroDeProcesso; }
            set { _cdRegraDeCobrancaPorNumeroDeProcesso = value; }
        }

        public int cdRegraDeCobranca
        {
            get { return _cdRegraDeCobranca; }
            set { _cdRegraDeCobranca = value; }
        }

        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        public int nrIntervaloInicial
        {
            get { return _nrIntervaloInicial; }
            set { _nrIntervaloInicial = value; }
        }
        
        public int nrIntervaloFinal
        {
            get { return _nrIntervaloFinal; }
            set { _nrIntervaloFinal = value; }
        }

        public decimal vlPercentual
        {
            get { return _vlPercentual; }
            set { _vlPercentual = value; }
        }

        public decimal vlFixo
        {
            get { return _vlFixo; }
            set { _vlFixo = value; }
        }

        public decimal vlPorProcesso
        {
            get { return _vlPorProcesso; }
            set { _vlPorProcesso = value; }
        }

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        public bool inRatearValorEntreProcessos
        {
            get { return _inRatearValorEntreProcessos; }
            set { _inRatearValorEntreProcessos = value; }
        }

        /// <summary>
        /// Has no None check on the type, so it always translates the current currency, including
        /// the default Moeda.Real.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString());
            }
        }
    }

    /// <summary>
    /// Sorts bands in ascending nrSequencia order for the non-generic IComparer APIs such as
    /// ArrayList.Sort. Both arguments are cast directly, so another type throws
    /// InvalidCastException and a null throws on member access. A band whose nrSequencia is still
    /// int.MinValue sorts first. Equal sequences compare as 0, and ArrayList.Sort is not stable, so
    /// their relative order is not kept.
    /// </summary>
    public class SortRegraDeCobrancaPorNumeroDeProcessoBy_nrSequencia : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            return ((MRegraDeCobrancaPorNumeroDeProcesso)x).nrSequencia.CompareTo(((MRegraDeCobrancaPorNumeroDeProcesso)y).nrSequencia);
        }
    }

    /// <summary>
    /// Same band layout as MRegraDeCobrancaPorNumeroDeProcesso, with cdTabelaPrecoRel in place of
    /// vlPorProcesso and without an inRatearValorEntreProcessos flag. The inner join to the rule
    /// table loads only bands whose rule exists.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TRegraDeCobrancaTabelaRegressivaProgressiva")]
    [Join(typeof(MRegraDeCobrancaTabelaRegressivaProgressiva), "cdRegraDeCobranca", JoinType.Inner, typeof(MRegraDeCobranca), "cdRegraDeCobranca")]
    public class MRegraDeCobrancaTabelaRegressivaProgressiva : IMessage
    {

        #region Campos

        private int _cdRegraDeCobranca = int.MinValue;
        private int _cdRegraDeCobrancaTabelaRegressivaProgressiva = int.MinValue;
        private int _nrSequencia = int.MinValue;
        private int _nrIntervaloInicial = int.MinValue, _nrIntervaloFinal = int.MinValue;
        private decimal _vlPercentual = decimal.MinValue, _vlFixo = decimal.MinValue;
        /// <summary>
        /// A price-table key for the band. It starts at int.MinValue until set.
        /// </summary>
        private int _cdTabelaPrecoRel = int.MinValue;
        private Moeda _nrMoeda = Moeda.Real;

        #endregion


        [PrimaryKey()]
        [Identity()]
        public int cdRegraDeCobrancaTabelaRegressivaProgressiva
        {
            get { return _cdRegraDeCobrancaTabelaRegressivaProgressiva; }
            set { _cdRegraDeCobrancaTabelaRegressivaProgressiva = value; }
        }

        public int cdRegraDeCobranca
        {
            get { return _cdRegraDeCobranca; }
            set { _cdRegraDeCobranca = value; }
        }

        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        public int nrIntervaloInicial
        {
            get { return _nrIntervaloInicial; }
            set { _nrIntervaloInicial = value; }
        }
        
        public int nrIntervaloFinal
        {
            get { return _nrIntervaloFinal; }
            set { _nrIntervaloFinal = value; }
        }

        public decimal vlPercentual
        {
            get { return _vlPercentual; }
            set { _vlPercentual = value; }
        }

        public decimal vlFixo
        {
            get { return _vlFixo; }
            set { _vlFixo = value; }
        }

        public int cdTabelaPrecoRel
        {
            get { return _cdTabelaPrecoRel; }
            set { _cdTabelaPrecoRel = value; }
        }

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString());
            }
        }
    }

    /// <summary>
    /// Same ordering as the comparer above but for TabelaRegressivaProgressiva rows. Mixing the two
    /// row types in one list throws InvalidCastException, because each comparer casts to its own
    /// type.
    /// </summary>
    public class SortRegraTabelaRegProgAscBy_nrSequencia : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            return ((MRegraDeCobrancaTabelaRegressivaProgressiva)x).nrSequencia.CompareTo(((MRegraDeCobrancaTabelaRegressivaProgressiva)y).nrSequencia);
        }
    }
}
