/*
 * Holds one closing entry read from table TMONFechamentoOnline, together with columns that the
 * data layer fills from joined process, client, employee, category, financial-entry, hour-sheet
 * and billing tables. Most values come in pairs, an original and an "Ajustado" copy; the adjusted
 * getters fall back to the original while the adjusted field still holds its unset marker
 * (int.MinValue, decimal.MinValue, DateTime.MinValue or null). For hour-based entries the adjusted
 * value is recomputed on every read from a base rate and a minute count. For expense entries,
 * currency and exchange-rate editing follows nrVersao: version 1 stores the amount in Real and
 * derives currency from the rate, while later versions keep amount, currency and rate apart. Date
 * and currency changes raise DataOuMoedaAlterada, and static helpers clear display-only text
 * across arrays of entries.
 */
using System;
using TORMETO.Framework;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Integracao;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    // Client and client closing are inner joins, so a row without either is not loaded; every
    // other join is outer, and a missing target leaves its properties at their unset markers. Each
    // underscore-prefixed category type gets its own join, so the original category, its parent,
    // the adjusted category and the adjusted parent each supply their own dsNome.
    [Serializable]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdProcesso", JoinType.JoinOuter, typeof(MProcesso), "cdProcesso")]
    [JoinAttribute(typeof(MProcesso), "cdProcesso", JoinType.JoinOuter, typeof(MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdCliente", JoinType.JoinInner, typeof(MCliente), "cdCliente")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdfuncionarioAjustado", JoinType.JoinOuter, typeof(MFuncionario), "cdFuncionario")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdCategoriaLancamento", JoinType.JoinOuter, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.JoinOuter, typeof(_MMONCategoriaLancamento1), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdLancamentoFinanceiro", JoinType.JoinOuter, typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdCategoriaLancamentoAjustado", JoinType.JoinOuter, typeof(_MMONCategoriaLancamento1Ajustado), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(_MMONCategoriaLancamento1Ajustado), "cdCategoriaLancamentoPai", JoinType.JoinOuter, typeof(_MMONCategoriaLancamento2Ajustado), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdPlanilhaHoras", JoinType.JoinOuter, typeof(MPlanilhaHoras), "cdPlanilhaHoras")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdValorApurado", JoinType.JoinOuter, typeof(MValorApurado), "cdValorApurado")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdFechamentoCliente", JoinType.JoinInner, typeof(MMONFechamentoCliente), "cdFechamentoCliente")]
    [JoinAttribute(typeof(MMONFechamentoOnline), "cdTituloCobranca", JoinType.JoinOuter, typeof(MTituloCobranca), "cdTituloCobranca")]
    [JoinAttribute(typeof(MProcesso), "cdPasta", JoinType.JoinOuter, typeof(MPasta), "cdPasta")]
    [DefaultTableNameAttribute("TMONFechamentoOnline")]
    public class MMONFechamentoOnlineEventoFechado : IMessage, IMONLancamentoAgrupamento, ICloneable, IProcessoCustomizado
    {
        // Integer, decimal and date fields start at their MinValue, and the getters below read
        // that as "not set".
        private int _cdFechamentoOnLine = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private decimal _vlValor = decimal.MinValue;
        private decimal _vlValorAjustado = decimal.MinValue;
        private DateTime _dtInicioValor = DateTime.MinValue;
        private DateTime _dtInicioValorAjustado = DateTime.MinValue;
        private Moeda _nrMoeda = Moeda.Real;
        private Moeda _nrMoedaAjustado = Moeda.Real;
        private String _dsCategoriaFuncionarioAjustado;
        private String _dsCategoriaLancamento;
        private String _dsCategoriaLancamentoPai;
        private String _dsFonteAjustado;
        private String _dsCategoriaLancamentoAjustado;
        private String _dsCategoriaLancamentoPaiAjustado;
        // Many getters branch on this entry type; while it is None, the hour-based and
        // expense-only paths are skipped.
        private TipoDeFechamentoOnline _nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.None;
        private int _cdFechamentoBase = int.MinValue;
        private int _cdFechamentoCliente = int.MinValue;
        private int _cdCategoriaFuncionarioAjustado = int.MinValue;
        private int _cdfuncionarioAjustado = int.MinValue;
        private int _cdCategoriaLancamento = int.MinValue;
        private int _cdCategoriaLancamentoAjustado = int.MinValue;
        private decimal _vlTaxaCambioAjustado = decimal.MinValue;
        private bool _inUsaRegrasDeCobrancaDoCliente;
        private int _cdGrupoDeProcessosParaCobranca = int.MinValue;
        private int _cdRegraDeCobranca = int.MinValue;
        private String _dsAtividadeHoraTrabalhada;
        private String _dsAtividadeHoraTrabalhadaAjustada;
        private String _nrInterno;
        private int _nrPlanilhaMinutos = int.MinValue;
        private int _nrPlanilhaMinutosAjustado = int.MinValue;
        private decimal _vlBase = decimal.MinValue;
        private decimal _vlBaseAjustado = decimal.MinValue;
        private decimal _vlValorApurado = decimal.MinValue;
        private int _nrSequencia = int.MinValue;
        private RamosJudicial _nrTipo = RamosJudicial.None;
        private String _dsNumeroExterno;
        private String _dsTitulo;
        private String _dsNomeFuncionario;
        // Starts at 1, so a new instance follows the version-1 expense rules until nrVersao is
        // filled from the client closing.
        private int _nrVersao = 1;
        private String _dsNomePasta;
        // Filled by callers, not by the data layer; dsCasoRelatorio checks its length.
        private MMONFechamentoOnlineEventoFechado[] _Grupo;
        private bool _Selecionado;
        private String _dsObservacaoDespesa;
        private String _dsObservacaoAjustada;
        private String _dsTituloCobranca;
        private TipoDeFechamentoAuxiliar _nrTipoDeFechamentoAuxiliar = TipoDeFechamentoAuxiliar.None;
        private String _dsProcInfoCustomizado;
        private String _dsNovoNroInterno;
        private int _cdLancamentoFinanceiro = int.MinValue;
        private int _cdAgrupamento = int.MinValue;
        private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.NaoAprovado;
        // Rate of the financial entry. In version 1 it is the fallback when no adjusted rate is
        // set.
        private decimal _vlTaxaCambio = decimal.MinValue;

        // No DataReference here, so this is the entry's own key column and the join key to the
        // financial-entry table.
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

        // Read from the joined financial entry. dsCasoRelatorio treats a set value as "grouped".
        [DataReferenceAttribute(typeof(MMONLancamentoFinanceiro), "cdAgrupamento")]
        public int cdAgrupamento
        {
            get
            {
                return this._cdAgrupamento;
            }
            set
            {
                this._cdAgrupamento = value;
            }
        }

        [DataReferenceAttribute(typeof(MMONLancamentoFinanceiro), "nrAprovacao")]
        public AprovacaoLancamentoFinanceiro nrAprovacao
        {
            get
            {
                return this._nrAprovacao;
            }
            set
            {
                this._nrAprovacao = value;
            }
        }

        // A value that callers set. The group's size decides whether dsCasoRelatorio prints a case
        // number.
        [NoAutoDataLayerFill()]
        public MMONFechamentoOnlineEventoFechado[] Grupo
        {
            get
            {
                return this._Grupo;
            }
            set
            {
                this._Grupo = value;
            }
        }

        // Alias of vlValorAjustado, so reading it runs the hour-based recomputation and rounding.
        [NoAutoDataLayerFill()]
        public decimal vlValorLancamento
        {
            get
            {
                return this.vlValorAjustado;
            }
            set
            {
                this.vlValorAjustado = value;
            }
        }

        // A second alias of vlValorAjustado. Its getter adds no null or unset check of its own.
        [NoAutoDataLayerFill()]
        public decimal vlValorLiquidoNaoNulo
        {
            get
            {
                return this.vlValorAjustado;
            }
            set
            {
                this.vlValorAjustado = value;
            }
        }

        // Raised by the nrMoedaDespesa setter and the dtInicioValorAjustado setter, and carries
        // the currency that applies after the change.
        public event EventoAlterado DataOuMoedaAlterada;

        #region Propriedades Simples
        // Stays int.MinValue until a key is assigned.
        [PrimaryKey(), Identity()]
        public Int32 cdFechamentoOnLine
        {
            get { return _cdFechamentoOnLine; }
            set { _cdFechamentoOnLine = value; }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public String dsCategoriaLancamento
        {
            get { return this._dsCategoriaLancamento; }
            set { _dsCategoriaLancamento = value; }
        }

        [DataReference(typeof(_MMONCategoriaLancamento1), "dsNome")]
        public String dsCategoriaLancamentoPai
        {
            get { return this._dsCategoriaLancamentoPai; }
            set { _dsCategoriaLancamentoPai = value; }
        }

        [DataReference(typeof(_MMONCategoriaLancamento1Ajustado), "dsNome")]
        public String dsCategoriaLancamentoAjustado
        {
            get { return this._dsCategoriaLancamentoAjustado; }
            set { _dsCategoriaLancamentoAjustado = value; }
        }

        [DataReference(typeof(_MMONCategoriaLancamento2Ajustado), "dsNome")]
        public String dsCategoriaLancamentoPaiAjustado
        {
            get { return this._dsCategoriaLancamentoPaiAjustado; }
            set { _dsCategoriaLancamentoPaiAjustado = value; }
        }

        // Maps to the original start date, not to dtInicioValorAjustado.
        [NoAutoDataLayerFill()]
        public DateTime dtLancamento
        {
            get { return this.dtInicioValor; }
            set { this.dtInicioValor = value; }
        }

        // Advance-of-expense entries always show a fixed label. After that, an adjusted category
        // takes precedence over the original one, and a parent name is prefixed when present.
        // Spaces and colons are stripped from the child name, e.g. parent "Despesas" with child
        // "Taxa Judicial" gives "Despesas : TaxaJudicial". The result is empty when neither
        // category is set.
        [NoAutoDataLayerFill()]
        public String dsCategoriaComposto
        {
            get
            {
                if (nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.AdiantamentoDespesa)
                {
                    return "Adiantamento de despesas";
                }else if(this.dsCategoriaLancamentoAjustado!=null &&  this.dsCategoriaLancamentoAjustado != ""){
                    if (this.dsCategoriaLancamentoPaiAjustado != null && this.dsCategoriaLancamentoPaiAjustado != "")
                    {
                        return this.dsCategoriaLancamentoPaiAjustado + " : " + this.dsCategoriaLancamentoAjustado.Replace(" ", "").Replace(":", "");
                    }else{
                        return this.dsCategoriaLancamentoAjustado;
                    }
                }else if (dsCategoriaLancamento != null && dsCategoriaLancamento != "")
                {
                    if (dsCategoriaLancamentoPai != null && dsCategoriaLancamentoPai != "")
                    {
                        return dsCategoriaLancamentoPai + " : " + dsCategoriaLancamento.Replace(" ", "").Replace(":", "");
                    }else{
                        return dsCategoriaLancamento;
                    }
                }
                else {
                    return "";
                }
            }
        }

        public Int32 cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public Int32 cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }

        public int cdGrupoDeProcessosParaCobranca
        {
            get { return _cdGrupoDeProcessosParaCobranca; }
            set { _cdGrupoDeProcessosParaCobranca = value; }
        }

        public bool inUsaRegrasDeCobrancaDoCliente
        {
            get { return _inUsaRegrasDeCobrancaDoCliente; }
            set { _inUsaRegrasDeCobrancaDoCliente = value; }
        }

        public int cdRegraDeCobranca
        {
            get { return _cdRegraDeCobranca; }
            set { _cdRegraDeCobranca = value; }
        }


        // For PorHoraTrabalhada the value is base rate × minutes / 60, e.g. vlBaseAjustado 150 and
        // 90 minutes give 150 × 1.5 = 225.00. Other types return the stored field rounded to two
        // places with the default banker's rounding. An unset field stays decimal.MinValue.
        public decimal vlValorAjustado
        {
            get
            {
                if (nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.PorHoraTrabalhada)
                {
                    // The base and minute getters both fall back to 0 when unset, so this product
                    // never works with the MinValue markers.
                    decimal vlCalculado = vlBaseAjustado * (decimal.Divide((decimal)nrPlanilhaMinutosAjustado, 60));
                    // The field is written back so that code reading _vlValorAjustado directly,
                    // such as getVlValorAjustado, sees the recomputed value
                    // after this getter has run once.
                    _vlValorAjustado = vlCalculado != _vlValorAjustado ? vlCalculado : _vlValorAjustado;
                    return Math.Round(_vlValorAjustado,2);
                }
                return Math.Round(_vlValorAjustado,2); 
            }
            set
            {
                _vlValorAjustado = value;
            }
        }
        // Reads the field without the hour recomputation and falls back to the original vlValor,
        // so it returns decimal.MinValue only when both are unset.
        public decimal getVlValorAjustado()
        {
            if (this._vlValorAjustado != decimal.MinValue)
            {
                return Math.Round(_vlValorAjustado, 2); 
            }
            else
            {
                return Math.Round(_vlValor, 2);
            }
        }

        public decimal vlTaxaCambioAjustado
        {
            get { return _vlTaxaCambioAjustado; }
            set { _vlTaxaCambioAjustado = value; }
        }

        // Amount in the expense's own currency. In version 1 the stored field is in Real, so the
        // getter divides by the rate and the setter multiplies by it, e.g. stored 500 at rate 5
        // reads 100, and setting 100 stores 500. With no positive rate the raw, unrounded field is
        // used.
        [NoAutoDataLayerFill]
        [XmlIgnore]
        public decimal vlValorAjustadoEdicaoDespesa
        {
            get
            {
                if (_nrVersao == 1)
                {
                    if (this.vlTaxaCambioAjustadoEdicao > decimal.Zero)
                    {
                        return decimal.Divide(vlValorAjustado, vlTaxaCambioAjustadoEdicao);
                    }
                    else
                    {
                        return this._vlValorAjustado;
                    }
                }
                else
                {
                    return _vlValorAjustado;
                }
            }
            set
            {
                if (_nrVersao == 1)
                {
                    if (vlTaxaCambioAjustadoEdicao <= decimal.Zero)
                    {
                        this._vlValorAjustado = value;
                    }
                    else
                    {
                        this._vlValorAjustado = decimal.Multiply(value, vlTaxaCambioAjustadoEdicao);
                    }
                }
                else
                {
                    // Later versions keep the amount in the expense currency, as the getter reads
                    // it; the rate is applied only where the value is shown in Real.
                    this._vlValorAjustado = value;
                }
            }
        }

        // Version 1 stores no currency: a positive rate means DolarAmericano and anything else
        // means Real. Later versions use nrMoedaAjustado unless it is None, then nrMoeda.
        [NoAutoDataLayerFill]
        [XmlIgnore]
        public Moeda nrMoedaDespesa
        {
            get
            {
                if (_nrVersao == 1)
                {
                    if (vlTaxaCambioAjustadoEdicao > decimal.Zero)
                    {
                        return Moeda.DolarAmericano;
                    }
                    else
                    {
                        return Moeda.Real;
                    }
                }
                else
                {
                    if (this.nrMoedaAjustado != Moeda.None)
                    {
                        return this.nrMoedaAjustado;
                    }
                    else
                    {
                        return this.nrMoeda;
                    }
                }
            }
            set
            {
                if (_nrVersao == 1)
                {
                    // With no rate, choosing Dollar sets rate 1. Through the rate setter that
                    // keeps the amount unchanged (x × 1), and the getter then reports Dollar.
                    // Other non-Real currencies only raise the event, so the getter still reports
                    // Real.
                    if (this.vlTaxaCambioAjustadoEdicao <= decimal.Zero && value != Moeda.Real)
                    {
                        if (value == Moeda.DolarAmericano)
                        {
                            this.vlTaxaCambioAjustadoEdicao = decimal.One;
                        }

                        if (DataOuMoedaAlterada != null)
                        {
                            DataOuMoedaAlterada(this, value);
                        }
                    }
                    else
                        if (value == Moeda.Real)
                        {
                            this.vlTaxaCambioAjustadoEdicao = decimal.Zero;
                        }
                }
                else
                {
                    if (this.nrMoedaAjustado != Moeda.None && this.nrMoedaAjustado == value)
                    {//Realizada para não fazer um setar o mesmo valor causando um loop no alteraMoeda do MaskTextBox
                        return;
                    }
                    // && binds before ||. The rate resets to 1 when switching to Real while the
                    // rate is above 1.0, or when switching to a foreign currency without a
                    // positive rate. The currency is then stored and the event raised.
                    if (value == Moeda.Real && this.vlTaxaCambioAjustado > new decimal(10, 0, 0, false, 1) || value != Moeda.Real && this.vlTaxaCambioAjustado <= decimal.Zero)
                    {
                        this.vlTaxaCambioAjustadoEdicao = decimal.One;
                    }
                    this.nrMoedaAjustado = value;                    
                    if (DataOuMoedaAlterada != null)
                    {
                        DataOuMoedaAlterada(this, value);
                    }
                }
            }
        }

        // Display name of the effective expense currency, translated through BindListObject.
        [XmlIgnore]
        [NoAutoDataLayerFill]
        public String nrMoedaDespesaText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), this.nrMoedaDespesa.ToString());
            }
        }

        // In version 1 the adjusted rate wins once set; otherwise a positive original rate is
        // used, else 0, and 0 is read as "Real". Later versions return vlTaxaCambioAjustado with
        // no fallback, so an unset rate reads as decimal.MinValue, which the checks against zero
        // treat as no rate.
        [XmlIgnore]
        [NoAutoDataLayerFill]
        public decimal vlTaxaCambioAjustadoEdicao
        {
            get
            {
                if (_nrVersao == 1)
                {
                    if (this._vlTaxaCambioAjustado != decimal.MinValue)
                    {
                        return this._vlTaxaCambioAjustado;
                    }
                    else if (this._vlTaxaCambio > decimal.Zero)
                    {
                        return this._vlTaxaCambio;
                    }
                    else
                    {
                        return decimal.Zero;
                    }
                }
                else
                {
                    return vlTaxaCambioAjustado;
                }
            }
            set
            {
                if (_nrVersao == 1)
                {
                    // The foreign amount is captured with the old rate before the new one is
                    // stored, so it stays fixed while the Real amount moves, e.g. 500 at rate 5
                    // (100 foreign) becomes 600 after setting rate 6.
                    decimal vlValorAntigo = vlValorAjustadoEdicaoDespesa;
                    this._vlTaxaCambioAjustado = value;

                    // This reads the getter again after the store, so setting decimal.MinValue
                    // falls back to the original rate, while setting 0 leaves the amount in Real.
                    if (vlTaxaCambioAjustadoEdicao > decimal.Zero)
                    {
                        this._vlValorAjustado = decimal.Multiply(vlValorAntigo, vlTaxaCambioAjustadoEdicao);
                    }
                    else
                    {
                        this._vlValorAjustado = vlValorAntigo;
                    }
                }
                else
                {
                    // Later versions store the rate alone and leave the amount untouched.
                    this._vlTaxaCambioAjustado = value;
                }
            }
        }
                
        public DateTime dtInicioValor
        {
            get { return _dtInicioValor; }
            set { _dtInicioValor = value; }
        }

        // Reads the original date until an adjusted date has been set.
        public DateTime dtInicioValorAjustado
        {
            get 
            {
                if (this._dtInicioValorAjustado == DateTime.MinValue)
                {
                    return this._dtInicioValor;
                }
                else
                {
                    return _dtInicioValorAjustado; 
                }
            }
            set 
            {
                // Every set raises the event, even when the date does not change. Expenses report
                // their version-aware currency; other types report nrMoedaAjustado.
                this._dtInicioValorAjustado = value;
                if (DataOuMoedaAlterada != null)
                {
                    if (this.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa)
                    {
                        DataOuMoedaAlterada(this, this.nrMoedaDespesa);    
                    }
                    else
                    {
                        DataOuMoedaAlterada(this, this.nrMoedaAjustado);    
                    }
                }
            }
        }

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        // A plain setter: unlike nrMoedaDespesa it neither raises DataOuMoedaAlterada nor touches
        // the rate.
        public Moeda nrMoedaAjustado
        {
            get { return _nrMoedaAjustado; }
            set { _nrMoedaAjustado = value; }
        }
        [XmlIgnore]
        [NoAutoDataLayerFill()]
        public String nrMoedaAjustadoText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), this.nrMoedaAjustado.ToString());
            }
        }

        public TipoDeFechamentoOnline nrTipoDeFechamentoOnline
        {
            get { return _nrTipoDeFechamentoOnline; }
            set { _nrTipoDeFechamentoOnline = value; }
        }

        public int cdFechamentoBase
        {
            get { return _cdFechamentoBase; }
            set { _cdFechamentoBase = value; }
        }

        public int cdFechamentoCliente
        {
            get { return _cdFechamentoCliente; }
            set { _cdFechamentoCliente = value; }
        }

        public int cdCategoriaFuncionarioAjustado
        {
            get { return _cdCategoriaFuncionarioAjustado; }
            set { _cdCategoriaFuncionarioAjustado = value; }
        }

        public String dsCategoriaFuncionarioAjustado
        {
            get { return _dsCategoriaFuncionarioAjustado; }
            set { _dsCategoriaFuncionarioAjustado = value; }
        }

        public int cdfuncionarioAjustado
        {
            get { return _cdfuncionarioAjustado; }
            set { _cdfuncionarioAjustado = value; }
        }

        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        public int cdCategoriaLancamentoAjustado
        {
            get { return _cdCategoriaLancamentoAjustado; }
            set { _cdCategoriaLancamentoAjustado = value; }
        }

        public String dsFonteAjustado
        {
            get { return _dsFonteAjustado; }
            set { _dsFonteAjustado = value; }
        }

        // Value comes from the joined financial entry; see the version-1 fallback in
        // vlTaxaCambioAjustadoEdicao.
        [DataReferenceAttribute(typeof(MMONLancamentoFinanceiro))]
        public decimal vlTaxaCambio
        {
            get { return _vlTaxaCambio; }
            set { _vlTaxaCambio = value; }
        }
        #endregion

        #region Propriedades Calculadas
        // Translated currency symbol followed by the rounded adjusted value with grouping and two
        // decimals in the current culture's separators. It uses nrMoedaAjustado, not
        // nrMoedaDespesa.
        [NoAutoDataLayerFill()]
        public String dsValorAjustado
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", 
                    BindListObject.Translate(typeof(MoedaSigla), nrMoedaAjustado.ToString()), 
                    this.vlValorAjustado);
            }
        }

        // With a process, the title is appended only when no customized number exists, and a
        // billing-rule tag follows; the client rule takes precedence over the process-group rule.
        // Without a process, the text names the rule in force, with the entry type translated for
        // the client case.
        [NoAutoDataLayerFill()]
        public String dsNumeroTitulo
        {
            get
            {
                if (this.cdProcesso != Int32.MinValue)
                {
                    string strDetalhes = "";
                    if (this.dsNovoNroInterno == null && this.dsTitulo != null && this.dsTitulo.Trim() != "")
                    {
                        strDetalhes = " - " + this.dsTitulo;
                    }

                    if (this.inUsaRegrasDeCobrancaDoCliente)
                    {
                        strDetalhes += "[Regra de cobrança do Cliente]";
                    } else if (this.cdGrupoDeProcessosParaCobranca != int.MinValue) {
                        strDetalhes += "[Regra de cobrança do Grupo de Processo]";
                    }

                    return this.nrInterno + strDetalhes;
                }
                else
                {
                    if (this.inUsaRegrasDeCobrancaDoCliente)
                    {
                        return string.Format("Cobrança '{0}' do Cliente", BindListObject.Translate(nrTipoDeFechamentoOnline.GetType(), this.nrTipoDeFechamentoOnline.ToString()));
                    }else if(this.cdGrupoDeProcessosParaCobranca != int.MinValue){
                        return "Regra de Cobrança do Grupo de Processo";
                    }
                    return "Sem vínculo com processo";
                }
            }
        }

        // Builds "internal - external - title", dropping any part that is null or blank. nrInterno
        // may already be the customized number.
        [NoAutoDataLayerFill()]
        public String dsNumeroInternoNumeroExternoTitulo
        {
            get
            {
                if (cdProcesso != Int32.MinValue)
                {
                    string strDetalhes = "";
                    string strNumeroExterno = "";
                    if (dsTitulo != null && dsTitulo.Trim() != "")
                    {
                        strDetalhes = " - " + dsTitulo;
                    }

                    if (dsNumeroExterno != null && dsNumeroExterno.Trim() != "")
                    {
                        strNumeroExterno = " - " + dsNumeroExterno;
                    }

                    return nrInterno + strNumeroExterno + strDetalhes;
                }
                else
                {
                    return "Sem vínculo com processo";
                }
            }
        }


        // A title of only whitespace counts as empty, and nrInterno is used instead.
        [NoAutoDataLayerFill()]
        public String dsTituloOuNroInterno
        {
            get
            {
                if (dsTitulo != null && dsTitulo.Trim() != "")
                {
                    return dsTitulo;
                }
                else
                {
                    return nrInterno;
                }
            }
        }

        // The getter prefers the customized number, so after Formata the setter changes nothing
        // visible until dsNovoNroInterno is cleared.
        [DataReferenceAttribute(typeof(MProcesso), "nrInterno")]
        public String nrInterno
        {
            get { return this.dsNovoNroInterno ?? this._nrInterno; }
            set { _nrInterno = value; }
        }

        [DataReferenceAttribute(typeof(MProcesso), "nrSequencia")]
        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        [DataReferenceAttribute(typeof(MProcesso))]
        public RamosJudicial nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }
        [NoAutoDataLayerFill()]
        public string nrTipoText
        {
            get
            {
                return BindListObject.Translate(typeof(RamosJudicial), this.nrTipo.ToString());
            }
        }

        [DataReferenceAttribute(typeof(MProcessoJudicialAdministrativo), "dsNumeroExterno")]
        public String dsNumeroExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }

        [DataReferenceAttribute(typeof(MProcesso), "dsTitulo")]
        public String dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        // Returns the raw title, which may be null, whenever a process is linked.
        [NoAutoDataLayerFill()]
        public String dsTituloRelatorio
        {
            get 
            {
                if (this.cdProcesso == Int32.MinValue)
                {
                    return "Sem vínculo com processo";
                }
                else
                {
                    return this._dsTitulo;
                }
            }
        }

        // An expense with no employee shows a fixed office label instead of null.
        [DataReferenceAttribute(typeof(MFuncionario), "dsNome")]
        public String dsNomeFuncionario
        {
            get {
                if (this.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa && _dsNomeFuncionario == null)
                {
                    return "Despesa contra escritório";
                }
                return _dsNomeFuncionario; 
            }
            set { _dsNomeFuncionario = value; }
        }
        
        [NoAutoDataLayerFill()]
        public bool Selecionado
        {
            get { return _Selecionado; }
            set { _Selecionado = value; }
        }

        // Checked in this order: a grouped entry with more than one member, external number plus "
        // (e)", internal number plus " (i)", a grouped entry with no process, then " - ". So a
        // group of two or more prints "Sem vínculo" even when it has numbers.
        [NoAutoDataLayerFill()]
        public String dsCasoRelatorio
        {
            get 
            {
                if (this.cdAgrupamento != int.MinValue && this.Grupo != null && this.Grupo.Length > 1) {
                    return "Sem vínculo";
                }
                else if (this.dsNumeroExterno != null && this.dsNumeroExterno.Length > 0)
                {
                    return this.dsNumeroExterno + " (e)";
                }
                else if (this.nrInterno != null && this.nrInterno.Length > 0)
                {
                    return this.nrInterno + " (i)";
                }
                else if (this.cdAgrupamento != int.MinValue && this.cdProcesso == int.MinValue && this.Grupo != null)
                {
                    return "Sem vínculo";
                }
                else
                {
                    return " - ";
                }
            }
        }

        // Reads 0 instead of int.MinValue, so the duration and value arithmetic never sees the
        // marker.
        [DataReferenceAttribute(typeof(MPlanilhaHoras), "nrQtdMinutos")]
        public int nrPlanilhaMinutos
        {
            get 
            {
                if (_nrPlanilhaMinutos != int.MinValue)
                {
                    return _nrPlanilhaMinutos;
                }
                return 0; 
            }
            set { _nrPlanilhaMinutos = value; }
        }

        // Falls back to the original minutes, and through them to 0.
        public int nrPlanilhaMinutosAjustado
        {
            get 
            {
                if (this._nrPlanilhaMinutosAjustado != int.MinValue)
                {
                    return this._nrPlanilhaMinutosAjustado;
                }
                else
                {
                    return this.nrPlanilhaMinutos;
                }
            }
            set { _nrPlanilhaMinutosAjustado = value; }
        }

        public decimal vlBase
        {
            get
            {
                // An unset value (decimal.MinValue) reads as zero.
                if (this._vlBase != decimal.MinValue)
                {
                    return this._vlBase;
                }
                return 0.00m;
            }
            set
            {
                _vlBase = value;
            }
        }
        
        // Falls back to the original base, and through it to 0.
        public decimal vlBaseAjustado
        {
            get
            {
                if (this._vlBaseAjustado != decimal.MinValue)
                {
                    return this._vlBaseAjustado;
                }
                return this.vlBase;
            }
            set
            {
                _vlBaseAjustado = value;
            }
        }

        // Any exception from the helper's formatting turns into "00:00".
        [NoAutoDataLayerFill()]
        public String dsPlanilhaMinutosAjustado
        {
            get 
            {
                try
                {
                    return MMONFechamentoOnLineHelper.FormataHorario(nrPlanilhaMinutosAjustado);
                }
                catch{ 
                return "00:00"; 
                }
            }
            set 
            {
                if (value != null)
                {
                    // The helper's result is divided by 60 with integer division, so a remainder
                    // below 60 is dropped, e.g. 5430 gives 90. A null value leaves the minutes
                    // unchanged.
                    int nrSegundos = MMONFechamentoOnLineHelper.ConvStdTimeToSec(value);
                    this._nrPlanilhaMinutosAjustado = (nrSegundos / 60);
                }
            }
        }

        // Adds the minutes to DateTime.MinValue so that the time part shows the duration, e.g. 90
        // gives 01:30 on the first day. Durations over 24 hours carry into the day, and negative
        // minutes throw and fall back to DateTime.MinValue.
        [NoAutoDataLayerFill()]
        public DateTime dtPlanilhaMinutosAjustado
        {
            get 
            {
                DateTime dtTempo;
                try
                {
                    dtTempo = DateTime.MinValue;
                    dtTempo = dtTempo.AddMinutes(nrPlanilhaMinutosAjustado);
                }
                catch
                {
                    dtTempo = DateTime.MinValue;
                }

                return dtTempo;
            }
        }

        // Hour-based entries alone expose the sheet description; for every other type the getter
        // returns null, whatever was filled.
        [DataReferenceAttribute(typeof(MPlanilhaHoras), "dsDescricao")]
        public String dsAtividadeHoraTrabalhada
        {
            get 
            {
                if (_nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.PorHoraTrabalhada)
                {
                    return _dsAtividadeHoraTrabalhada;
                }

                return null;
            }
            set { _dsAtividadeHoraTrabalhada = value; }
        }

        // Falls back to the original activity while the adjusted field is null; the static cleanup
        // below depends on this.
        [DataReferenceAttribute("dsDescricao")]
        public String dsAtividadeHoraTrabalhadaAjustada
        {
            get 
            {
                if (this._dsAtividadeHoraTrabalhadaAjustada == null)
                {
                    return dsAtividadeHoraTrabalhada;
                }
                else
                {
                    return this._dsAtividadeHoraTrabalhadaAjustada;
                }
            }
            set { _dsAtividadeHoraTrabalhadaAjustada = value; }
        }

        [DataReferenceAttribute(typeof(MValorApurado), "vlApurado")]
        public decimal vlValorApurado
        {
            get
            {
                return _vlValorApurado;
            }
            set
            {
                _vlValorApurado = value;
            }
        }

        // Read from the client closing; it picks the version-1 or later rules for expense editing.
        [DataReferenceAttribute(typeof(MMONFechamentoCliente))]
        public Int32 nrVersao
        {
            get { return _nrVersao; }
            set { _nrVersao = value; }
        }

        // Expense entries alone expose the financial entry's note; for every other type the getter
        // returns null.
        [DataReferenceAttribute(typeof(MMONLancamentoFinanceiro), "dsObservacao")]
        public String dsObservacaoDespesa
        {
            get
            {
                if (_nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa)
                {
                    return _dsObservacaoDespesa;
                }
                return null;
            }
            set { _dsObservacaoDespesa = value; }
        }

        // Falls back to the expense note while no adjusted note is set.
        [DataReferenceAttribute("dsDescricao")]
        public String dsObservacaoAjustada
        {
            get
            {
                if (this._dsObservacaoAjustada == null)
                {
                    return dsObservacaoDespesa;
                }
                else
                {
                    return this._dsObservacaoAjustada;
                }
            }
            set { _dsObservacaoAjustada = value; }
        }

        public TipoDeFechamentoAuxiliar nrTipoDeFechamentoAuxiliar
        {
            get { return _nrTipoDeFechamentoAuxiliar; }
            set { _nrTipoDeFechamentoAuxiliar = value; }
        }

        // Pads the sequence to six digits and checks that the internal number ends with it, e.g.
        // 42 gives "000042". A null number counts as matching, and a customized number is checked
        // in its place.
        public bool VerificaIgualdadeNroInternoESequencial()
        {
            if (nrInterno != null)
            {
                int sequencia = this.nrSequencia;
                String strSequenciaFormatada = String.Format("{0:000000}", sequencia);
                return nrInterno.EndsWith(strSequenciaFormatada);
            }
            return true;
        }

        #endregion
        
        [DataReferenceAttribute(typeof(MTituloCobranca), "dsTitulo")]
        public string dsTituloCobranca
        {
            get { return _dsTituloCobranca; }
            set { _dsTituloCobranca = value; }
        }

        [DataReferenceAttribute(typeof(MPasta), "dsAssunto")]
        public string dsNomePasta
        {
            get
            {
                return this._dsNomePasta;
            }
            set
            {
                this._dsNomePasta = value;
            }
        }

        // Empty when no folder is linked; otherwise the subject is shown after a fixed label.
        [NoAutoDataLayerFill]
        public string dsNomePastaPrefixo
        {
            get {
                if (this.dsNomePasta == null)
                {
                    return "";
                }
                return "Pasta: " + this.dsNomePasta; 
            }
        }
        #region ICloneable Members

        // MemberwiseClone is shallow: the clone shares the Grupo array and the DataOuMoedaAlterada
        // subscribers with the source.
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
        #region IProcessoCustomizado Members

        // The data layer does not fill this value; LimpaProcInfoCustomizado clears it.
        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado
        {
            get
            {
                return this._dsProcInfoCustomizado;
            }
            set
            {
                this._dsProcInfoCustomizado = value;
            }
        }

        /// <summary>
        /// Nova propriedade comparativa ao NrInterno para salvar o número interno do processo com customizações
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNovoNroInterno
        {
            get
            {
                return this._dsNovoNroInterno;
            }
            set
            {
                this._dsNovoNroInterno = value;
            }
        }

        #endregion

        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // Runs once per instance: it is skipped with no process or once a customized number
            // exists. nrInterno is still the raw number here, and the result becomes what
            // nrInterno returns. A null result lets a later call try again.
            if (this.cdProcesso != Int32.MinValue && this._dsNovoNroInterno == null)
            {
                this._dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInterno, this);
            }
        }

        // Limpa o valor do informativo de processo customizado
        public static void LimpaProcInfoCustomizado(params MMONFechamentoOnlineEventoFechado[] eventos)
        {
            // A null or empty array is ignored; each element is assumed to be non-null.
            if (eventos == null || eventos.Length == 0)
            {
                return;
            }

            for (int index = 0; index < eventos.Length; index++)
            {
                eventos[index].dsProcInfoCustomizado = null;
            }
        }

        /// <summary>
        /// Remove as atividades duplicadas das horas trabalhadas e observações
        /// </summary>
        public static void LimpaAtividadeHoraTrabalhadaRepetida(params MMONFechamentoOnlineEventoFechado[] eventos)
        {
            // Clears the original activity of every entry while keeping what the adjusted getter
            // showed before the call.
            if (eventos == null || eventos.Length == 0)
            {
                return;
            }

            for (int index = 0; index < eventos.Length; index++)
            {
                // The adjusted getter returns the original when its own field is null, so this
                // holds when no adjustment was made or when the adjustment equals the original.
                // Copying the raw text into the adjusted field keeps it readable after the
                // original is cleared below.
                if (eventos[index]._dsAtividadeHoraTrabalhada == eventos[index].dsAtividadeHoraTrabalhadaAjustada)
                {
                    eventos[index]._dsAtividadeHoraTrabalhadaAjustada = eventos[index]._dsAtividadeHoraTrabalhada;
                }

                if (eventos[index].nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.PorHoraTrabalhada)
                {
                    // Hour-based entries lose both note texts, so dsObservacaoAjustada then reads
                    // null.
                    eventos[index]._dsObservacaoAjustada = null;
                    eventos[index]._dsObservacaoDespesa = null;
                }
                
                // After this, dsAtividadeHoraTrabalhada reads null, and only the adjusted field
                // still holds the activity.
                eventos[index]._dsAtividadeHoraTrabalhada = null;
            }
        }

    }
}
