/*
 * Represents one online closing entry. It records the client, process group or process being
 * charged, the hours sheet, the payer source, categories, the employee, value, currency, validity
 * dates and links to the closing, financial entry, rule and billing title. Most members are stored
 * fields with plain accessors. Many come in pairs where an Ajustado field holds a separately
 * stored adjusted value, and none of the computed properties reads an adjusted field. Read-only
 * properties combine the stored fields into a payer name, money and currency text, a billing-rule
 * type and a monthly amount.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.Framework.Windows.Forms;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Left joins keep the entry even without a matching client, other payer source or hours sheet.
    /// Each side is keyed by its own field: cdFontePagRecCliente, cdFontePagRecOutros and
    /// cdPlanilhaHoras.
    /// </summary>
    [Serializable, DefaultTableName("TMONFechamentoOnline"), Join(typeof(MMONFechamentoOnline), "cdFontePagRecCliente", JoinType.LeftJoin, typeof(MCliente), "cdCliente"), Join(typeof(MMONFechamentoOnline), "cdFontePagRecOutros", JoinType.LeftJoin, typeof(MMONFontePagRec), "cdFontePagRec"), Join(typeof(MMONFechamentoOnline), "cdPlanilhaHoras", JoinType.LeftJoin, typeof(MPlanilhaHoras), "cdPlanilhaHoras")]
    public class MMONFechamentoOnline : IMessage
    {
        /// <summary>
        /// Marked Identity and PrimaryKey; it stays int.MinValue until a value is assigned.
        /// </summary>
        [Identity, PrimaryKey]
        public int cdFechamentoOnLine
        {
            get
            {
                return this._cdFechamentoOnLine;
            }
            set
            {
                this._cdFechamentoOnLine = value;
            }
        }

        /// <summary>
        /// A plain flag that defaults to false, like any bool field without an initializer.
        /// </summary>
        public bool inUsaRegrasDeCobrancaDoCliente
        {
            get
            {
                return this._inUsaRegrasDeCobrancaDoCliente;
            }
            set
            {
                this._inUsaRegrasDeCobrancaDoCliente = value;
            }
        }

        /// <summary>
        /// The client, process group and process keys each start at int.MinValue, so an unset
        /// target stays distinct from a key of 0.
        /// </summary>
        public int cdCliente
        {
            get
            {
                return this._cdCliente;
            }
            set
            {
                this._cdCliente = value;
            }
        }

        public int cdGrupoDeProcessosParaCobranca
        {
            get
            {
                return this._cdGrupoDeProcessosParaCobranca;
            }
            set
            {
                this._cdGrupoDeProcessosParaCobranca = value;
            }
        }

        public int cdProcesso
        {
            get
            {
                return this._cdProcesso;
            }
            set
            {
                this._cdProcesso = value;
            }
        }

        /// <summary>
        /// Comes from the joined hours sheet's nrQtdMinutos column and starts at int.MinValue; the
        /// separately stored adjusted count is nrPlanilhaMinutosAjustado.
        /// </summary>
        [DataReference(typeof(MPlanilhaHoras), "nrQtdMinutos")]
        public int nrQtdMinutos
        {
            get
            {
                return this._nrQtdMinutos;
            }
            set
            {
                this._nrQtdMinutos = value;
            }
        }

        /// <summary>
        /// The client's name, reached through the left join on cdFontePagRecCliente.
        /// </summary>
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsFontePagRecCliente
        {
            get
            {
                return this._dsFontePagRecCliente;
            }
            set
            {
                this._dsFontePagRecCliente = value;
            }
        }

        /// <summary>
        /// The other payer source's name, reached through the left join on cdFontePagRecOutros.
        /// </summary>
        [DataReference(typeof(MMONFontePagRec), "dsNome")]
        public string dsFontePagRecOutros
        {
            get
            {
                return this._dsFontePagRecOutros;
            }
            set
            {
                this._dsFontePagRecOutros = value;
            }
        }

        /// <summary>
        /// Returns the client name when it has at least one non-whitespace character, otherwise the
        /// other source's name, which may itself be null. For example, a client name of "   " trims
        /// to empty and yields dsFontePagRecOutros.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsFontePagRec
        {
            get
            {
                if ((this.dsFontePagRecCliente != null) && (this.dsFontePagRecCliente.Trim() != ""))
                {
                    return this.dsFontePagRecCliente;
                }
                return this.dsFontePagRecOutros;
            }
        }

        /// <summary>
        /// The payer can be a client or another source, each with its own key and join;
        /// dsFontePagRec picks between the two names.
        /// </summary>
        public int cdFontePagRecCliente
        {
            get
            {
                return this._cdFontePagRecCliente;
            }
            set
            {
                this._cdFontePagRecCliente = value;
            }
        }

        public int cdFontePagRecOutros
        {
            get
            {
                return this._cdFontePagRecOutros;
            }
            set
            {
                this._cdFontePagRecOutros = value;
            }
        }

        public decimal vlValor
        {
            get
            {
                return this._vlValor;
            }
            set
            {
                this._vlValor = value;
            }
        }

        /// <summary>
        /// The only exchange rate this class keeps, and it exists only in adjusted form;
        /// vlValorText does not apply it.
        /// </summary>
        public decimal vlTaxaCambioAjustado
        {
            get
            {
                return this._vlTaxaCambioAjustado;
            }
            set
            {
                this._vlTaxaCambioAjustado = value;
            }
        }

        public string dsFonteAjustado
        {
            get
            {
                return this._dsFonteAjustado;
            }
            set
            {
                this._dsFonteAjustado = value;
            }
        }

        public int cdCategoriaLancamento
        {
            get
            {
                return this._cdCategoriaLancamento;
            }
            set
            {
                this._cdCategoriaLancamento = value;
            }
        }

        public int cdCategoriaLancamentoAjustado
        {
            get
            {
                return this._cdCategoriaLancamentoAjustado;
            }
            set
            {
                this._cdCategoriaLancamentoAjustado = value;
            }
        }

        /// <summary>
        /// The base amount and vlBaseAjustado are stored independently; no property here derives
        /// one from the other.
        /// </summary>
        public decimal vlBase
        {
            get
            {
                return this._vlBase;
            }
            set
            {
                this._vlBase = value;
            }
        }

        /// <summary>
        /// Both currencies format the same decimal with the same pattern, and the current culture
        /// supplies the thousands and decimal separators.
        /// </summary>
        [NoAutoDataLayerFill]
        public string vlValorText
        {
            get
            {
                // Only DolarAmericano gets the US$ prefix; Real and every other Moeda value get
                // R$. For example, 1234.5 in dollars becomes "US$1,234.50" under an English
                // culture and "US$1.234,50" under pt-BR.
                if (this._nrMoeda == Moeda.DolarAmericano)
                {
                    return ("US$" + this._vlValor.ToString("#,##0.00"));
                }
                // In a .NET custom format, "." is the decimal point and "," is the group
                // separator. The current culture supplies the actual separator characters.
                return ("R$" + this._vlValor.ToString("#,##0.00"));
            }
        }

        /// <summary>
        /// Starts as Real, which is why an entry with no currency set prints with the R$ prefix.
        /// </summary>
        public Moeda nrMoeda
        {
            get
            {
                return this._nrMoeda;
            }
            set
            {
                this._nrMoeda = value;
            }
        }

        /// <summary>
        /// Passes the enum member name to BindListObject.Translate; it follows nrMoeda only, never
        /// nrMoedaAjustado.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrMoedaText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), this._nrMoeda.ToString());
            }
        }

        /// <summary>
        /// Start of the value's validity; together with dtFimValor it starts at DateTime.MinValue,
        /// the date sentinel used throughout this class.
        /// </summary>
        public DateTime dtInicioValor
        {
            get
            {
                return this._dtInicioValor;
            }
            set
            {
                this._dtInicioValor = value;
            }
        }

        public DateTime dtFimValor
        {
            get
            {
                return this._dtFimValor;
            }
            set
            {
                this._dtFimValor = value;
            }
        }

        public int cdCategoriaFuncionario
        {
            get
            {
                return this._cdCategoriaFuncionario;
            }
            set
            {
                this._cdCategoriaFuncionario = value;
            }
        }

        public int cdPlanilhaHoras
        {
            get
            {
                return this._cdPlanilhaHoras;
            }
            set
            {
                this._cdPlanilhaHoras = value;
            }
        }

        public int cdValorApurado
        {
            get
            {
                return this._cdValorApurado;
            }
            set
            {
                this._cdValorApurado = value;
            }
        }

        /// <summary>
        /// The only flag here that starts as true, so an entry counts as debitable unless a caller
        /// clears it.
        /// </summary>
        public bool inDebitavel
        {
            get
            {
                return this._inDebitavel;
            }
            set
            {
                this._inDebitavel = value;
            }
        }

        public int cdfuncionario
        {
            get
            {
                return this._cdfuncionario;
            }
            set
            {
                this._cdfuncionario = value;
            }
        }

        /// <summary>
        /// A link to another closing, held like the other keys with int.MinValue as its unset
        /// value.
        /// </summary>
        public int cdFechamentoBase
        {
            get
            {
                return this._cdFechamentoBase;
            }
            set
            {
                this._cdFechamentoBase = value;
            }
        }

        public DateTime dtInclusaoRegistro
        {
            get
            {
                return this._dtInclusaoRegistro;
            }
            set
            {
                this._dtInclusaoRegistro = value;
            }
        }

        public int cdLancamentoFinanceiro
        {
            get
            {
                return this._cdLancamentoFinanceiro;
            }
            set
            {
                this._cdLancamentoFinanceiro = value;
            }
        }

        public int cdFechamentoCliente
        {
            get
            {
                return this._cdFechamentoCliente;
            }
            set
            {
                this._cdFechamentoCliente = value;
            }
        }

        /// <summary>
        /// Maps five closing types to the billing-rule member of the same name; None and any other
        /// value yield TipoDeRegraDeCobranca.None. It has no setter, so it always follows
        /// nrTipoDeFechamentoOnline.
        /// </summary>
        [NoAutoDataLayerFill]
        public TipoDeRegraDeCobranca nrTipoDeRegraDeCobranca
        {
            get
            {
                switch (this.nrTipoDeFechamentoOnline)
                {
                    case TipoDeFechamentoOnline.PorHoraTrabalhada:
                        return TipoDeRegraDeCobranca.PorHoraTrabalhada;

                    case TipoDeFechamentoOnline.ValorFixo:
                        return TipoDeRegraDeCobranca.ValorFixo;

                    case TipoDeFechamentoOnline.ValorFixoMensal:
                        return TipoDeRegraDeCobranca.ValorFixoMensal;

                    case TipoDeFechamentoOnline.NumeroDeProcesso:
                        return TipoDeRegraDeCobranca.NumeroDeProcesso;

                    case TipoDeFechamentoOnline.FracaoDeCausaGanha:
                        return TipoDeRegraDeCobranca.FracaoDeCausaGanha;
                }
                return TipoDeRegraDeCobranca.None;
            }
        }

        /// <summary>
        /// The adjusted minute count, stored apart from nrQtdMinutos, which comes from the hours
        /// sheet join.
        /// </summary>
        public int nrPlanilhaMinutosAjustado
        {
            get
            {
                return this._nrPlanilhaMinutosAjustado;
            }
            set
            {
                this._nrPlanilhaMinutosAjustado = value;
            }
        }

        public decimal vlBaseAjustado
        {
            get
            {
                return this._vlBaseAjustado;
            }
            set
            {
                this._vlBaseAjustado = value;
            }
        }

        public string dsDescricao
        {
            get
            {
                return this._dsDescricao;
            }
            set
            {
                this._dsDescricao = value;
            }
        }

        /// <summary>
        /// The activity text from the joined hours sheet, separate from this entry's own
        /// dsDescricao.
        /// </summary>
        [DataReference(typeof(MPlanilhaHoras), "dsDescricao")]
        public string dsAtividadeHoraTrabalhada
        {
            get
            {
                return this._dsAtividadeHoraTrabalhada;
            }
            set
            {
                this._dsAtividadeHoraTrabalhada = value;
            }
        }

        public int cdRegraDeCobranca
        {
            get
            {
                return this._cdRegraDeCobranca;
            }
            set
            {
                this._cdRegraDeCobranca = value;
            }
        }

        /// <summary>
        /// Drives both nrTipoDeRegraDeCobranca and ValorAPagarNoMes. It starts at None, for which
        /// the first returns None and the second returns zero.
        /// </summary>
        public TipoDeFechamentoOnline nrTipoDeFechamentoOnline
        {
            get
            {
                return this._nrTipoDeFechamentoOnline;
            }
            set
            {
                this._nrTipoDeFechamentoOnline = value;
            }
        }

        /// <summary>
        /// A second type field that starts at None; no computed property here reads it.
        /// </summary>
        public TipoDeFechamentoAuxiliar nrTipoDeFechamentoAuxiliar
        {
            get
            {
                return this._nrTipoDeFechamentoAuxiliar;
            }
            set
            {
                this._nrTipoDeFechamentoAuxiliar = value;
            }
        }

        /// <summary>
        /// The adjusted value, stored apart from vlValor; vlValorText and ValorAPagarNoMes both
        /// read vlValor only.
        /// </summary>
        public decimal vlValorAjustado
        {
            get
            {
                return this._vlValorAjustado;
            }
            set
            {
                this._vlValorAjustado = value;
            }
        }

        public DateTime dtInicioValorAjustado
        {
            get
            {
                return this._dtInicioValorAjustado;
            }
            set
            {
                this._dtInicioValorAjustado = value;
            }
        }

        public int cdCategoriaFuncionarioAjustado
        {
            get
            {
                return this._cdCategoriaFuncionarioAjustado;
            }
            set
            {
                this._cdCategoriaFuncionarioAjustado = value;
            }
        }

        public int cdfuncionarioAjustado
        {
            get
            {
                return this._cdfuncionarioAjustado;
            }
            set
            {
                this._cdfuncionarioAjustado = value;
            }
        }

        public string dsCategoriaFuncionario
        {
            get
            {
                return this._dsCategoriaFuncionario;
            }
            set
            {
                this._dsCategoriaFuncionario = value;
            }
        }

        public string dsCategoriaFuncionarioAjustado
        {
            get
            {
                return this._dsCategoriaFuncionarioAjustado;
            }
            set
            {
                this._dsCategoriaFuncionarioAjustado = value;
            }
        }

        /// <summary>
        /// Starts as Real, independently of nrMoeda.
        /// </summary>
        public Moeda nrMoedaAjustado
        {
            get
            {
                return this._nrMoedaAjustado;
            }
            set
            {
                this._nrMoedaAjustado = value;
            }
        }

        public int cdCompromissoOrigem
        {
            get
            {
                return this._cdCompromissoOrigem;
            }
            set
            {
                this._cdCompromissoOrigem = value;
            }
        }

        public int cdTituloCobranca
        {
            get
            {
                return this._cdTituloCobranca;
            }
            set
            {
                this._cdTituloCobranca = value;
            }
        }

        /// <summary>
        /// Only a ValorFixoMensal entry contributes its vlValor as the month's amount; every other
        /// type gives zero. The raw field is returned, so a monthly entry whose value was never set
        /// yields the decimal sentinel rather than zero.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal ValorAPagarNoMes
        {
            get
            {
                if (this.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.ValorFixoMensal)
                {
                    return this._vlValor;
                }
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Keys and counts start at int.MinValue, dates at DateTime.MinValue, and decimals at
        /// decimal.MinValue (the new decimal(-1, -1, -1, true, 0) form), so unset values stay apart
        /// from zero.
        /// </summary>
        private int _cdFechamentoOnLine = int.MinValue;
        private bool _inUsaRegrasDeCobrancaDoCliente;
        private int _cdCliente = int.MinValue;
        private int _cdGrupoDeProcessosParaCobranca = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private int _nrQtdMinutos = int.MinValue;
        private string _dsFontePagRecCliente;
        private string _dsFontePagRecOutros;
        private int _cdFontePagRecCliente = int.MinValue;
        private int _cdFontePagRecOutros = int.MinValue;
        private decimal _vlValor = new decimal(-1, -1, -1, true, 0);
        private decimal _vlTaxaCambioAjustado = new decimal(-1, -1, -1, true, 0);
        private string _dsFonteAjustado;
        private int _cdCategoriaLancamento = int.MinValue;
        private int _cdCategoriaLancamentoAjustado = int.MinValue;
        private decimal _vlBase = new decimal(-1, -1, -1, true, 0);
        private Moeda _nrMoeda = Moeda.Real;
        private DateTime _dtInicioValor = DateTime.MinValue;
        private DateTime _dtFimValor = DateTime.MinValue;
        private int _cdCategoriaFuncionario = int.MinValue;
        private int _cdPlanilhaHoras = int.MinValue;
        private int _cdValorApurado = int.MinValue;
        private int _cdfuncionario = int.MinValue;
        private int _cdFechamentoBase = int.MinValue;
        private DateTime _dtInclusaoRegistro = DateTime.MinValue;
        private int _cdFechamentoCliente = int.MinValue;
        private int _cdLancamentoFinanceiro = int.MinValue;
        private TipoDeFechamentoOnline _nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.None;
        private bool _inDebitavel = true;
        private int _nrPlanilhaMinutosAjustado = int.MinValue;
        private decimal _vlBaseAjustado = new decimal(-1, -1, -1, true, 0);
        private string _dsDescricao;
        private string _dsAtividadeHoraTrabalhada;
        private int _cdRegraDeCobranca = int.MinValue;
        private TipoDeFechamentoAuxiliar _nrTipoDeFechamentoAuxiliar = TipoDeFechamentoAuxiliar.None;
        private decimal _vlValorAjustado = new decimal(-1, -1, -1, true, 0);
        private DateTime _dtInicioValorAjustado = DateTime.MinValue;
        private int _cdCategoriaFuncionarioAjustado = int.MinValue;
        private int _cdfuncionarioAjustado = int.MinValue;
        private string _dsCategoriaFuncionario;
        private string _dsCategoriaFuncionarioAjustado;
        private Moeda _nrMoedaAjustado = Moeda.Real;
        private int _cdCompromissoOrigem = int.MinValue;
        private int _cdTituloCobranca = int.MinValue;
    }
}
