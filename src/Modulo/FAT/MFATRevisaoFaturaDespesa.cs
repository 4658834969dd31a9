/*
 * Holds one expense row for the review grid of an invoice closing, with each loaded field tied by
 * ColumnAttributes to the result column of the same name. Numeric and date fields start at their
 * type's MinValue, and the revised description starts as null, so an absent or unrevised value can
 * be told apart from a real one. Read-only properties marked NoAutoDataLayerFill are computed from
 * those markers: current codes prefer the revised code when one is set, and revised flags test a
 * field against its marker. The integer permission columns become booleans through a
 * greater-than-zero test.
 */
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Usada para ser mostrada na grid de revisão de uma despesa de uma fatura.
    /// 
    /// foi criada uma tabela Light para guadar só as revisões de um fechamento (Revisão de faturas), pois a principal (FAT_FECHAMENTO_LANCAMENTO_DESPESA_B)
    /// junto com a FAT_FECHAMENTO_LANCAMENTO_B juntas, são candidatas a ter entre 100 mil e 1 milhão de registros e por isso
    /// é complicado trazer isso tudo em uma consulta, só para pegar o que interessa.
    /// </summary>
    [Serializable()]
    public class MFATRevisaoFaturaDespesa
        : IMessage
    {
        #region Private Properties

        /// <summary>
        /// Integer codes and numbers start at int.MinValue, the marker that the current-value and
        /// revised-flag properties below compare against, so a loaded value of 0 still counts as
        /// present.
        /// </summary>
        private int _cdCliente = int.MinValue;
        /// <summary>
        /// Stays at int.MinValue unless a revised client is loaded; both cdClienteVigente and
        /// inClienteRevisado branch on this one comparison.
        /// </summary>
        private int _cdClienteRevisto = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdContratoRevisto = int.MinValue;
        private int _cdFechamento = int.MinValue;
        private int _cdFechamentoLancamento = int.MinValue;
        private int _cdFechamentoLancamentoDespesa = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private int _cdLancamento = int.MinValue;
        private int _cdLancamentoContrato = int.MinValue;
        private int _cdMoeda = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private int _cdProcessoRevisto = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private int _nrAcao = int.MinValue;
        private int _nrCliente = int.MinValue;
        private int _nrContrato = int.MinValue;
        private int _nrQtdQuestionamento = int.MinValue;
        private int _nrRecorrencia = int.MinValue;
        private int _nrSequencia = int.MinValue;
        private int _nrTipo = int.MinValue;
        /// <summary>
        /// Decimals start at decimal.MinValue; vlMoedaConsolidada_Grid and inValorDespesaRevisado
        /// compare against that value rather than against zero.
        /// </summary>
        private decimal _pctDespesa = decimal.MinValue;
        private decimal _vlDespesa = decimal.MinValue;
        private decimal _vlDespesaRevisto = decimal.MinValue;
        private decimal _vlMoedaConsolidada = decimal.MinValue;
        /// <summary>
        /// Strings default to null; for _dsDespesaRevisto null is the only not-revised state, so an
        /// empty string loaded from the column already counts as revised.
        /// </summary>
        private string _dsComentario;
        private string _dsDespesa;
        private string _dsDespesaRevisto;
        private string _dsNome;
        private string _dsNomeFuncionario;
        private string _dsNomeFuncionarioRevisto;
        private string _dsNomeMoeda;
        private string _dsSigla;
        private string _dsTituloContrato;
        private string _dsTituloProcesso;
        private string _dsJustificativa;
        private string _dsCategoria;
        private string _dsSubCategoria;
        /// <summary>
        /// DateTime.MinValue marks a date that was not loaded; inDataDespesaRevisado tests
        /// _dtDespesaRevisto against it.
        /// </summary>
        private DateTime _dtDespesa = DateTime.MinValue;
        private DateTime _dtDespesaRevisto = DateTime.MinValue;
        private DateTime _dtRevisao = DateTime.MinValue;
        private bool _inReembolsavel = false;
        private bool _inExcluido = false;
        private bool _inRevisaoEfetuada = false;
        private bool _inFaturavel = false;
        /// <summary>
        /// Starts at None until the column fills it.
        /// </summary>
        private eFATRevisaoFaturaQuestionamentoTransferencia _nrQuestionamentoTranferencia = eFATRevisaoFaturaQuestionamentoTransferencia.None;
        /// <summary>
        /// The permission flags are kept as integers to match their int columns; each has a paired
        /// Value property that reads any value above zero as true, so 0 and negative numbers both
        /// mean not allowed.
        /// </summary>
        private int _inAlteraData = 0;
        private int _inAlteraValor = 0;
        private int _inAlteraDescricao = 0;
        private int _inPermiteExcluir = 0;
        private int _inAlteraReembolsavel = 0;
        private MFATFechamentoLancamentoRevisto[] _historico;
        /// <summary>
        /// Same int.MinValue marker as the other codes, so an expense with no subcategory or parent
        /// category keeps that value rather than 0.
        /// </summary>
        private int _cdSubCategoria = int.MinValue;
        private int _cdCategoriaPai = int.MinValue;
        private bool _inAgrupadoPorCategoriaNaNota = false;

        #endregion

        #region Properties

        /// <summary>
        /// The data layer fills each property from the column named here, using the declared type;
        /// the names match the property names one for one in this class.
        /// </summary>
        [ColumnAttributes("cdCliente", typeof(int))]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        [ColumnAttributes("cdClienteRevisto", typeof(int))]
        public int cdClienteRevisto
        {
            get { return _cdClienteRevisto; }
            set { _cdClienteRevisto = value; }
        }

        [ColumnAttributes("cdContrato", typeof(int))]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        [ColumnAttributes("cdContratoRevisto", typeof(int))]
        public int cdContratoRevisto
        {
            get { return _cdContratoRevisto; }
            set { _cdContratoRevisto = value; }
        }

        [ColumnAttributes("cdFechamento", typeof(int))]
        public int cdFechamento
        {
            get { return _cdFechamento; }
            set { _cdFechamento = value; }
        }

        [ColumnAttributes("cdFechamentoLancamento", typeof(int))]
        public int cdFechamentoLancamento
        {
            get { return _cdFechamentoLancamento; }
            set { _cdFechamentoLancamento = value; }
        }
        
        [ColumnAttributes("cdFechamentoLancamentoDespesa", typeof(int))]
        public int cdFechamentoLancamentoDespesa
        {
            get { return _cdFechamentoLancamentoDespesa; }
            set { _cdFechamentoLancamentoDespesa = value; }
        }

        [ColumnAttributes("cdFuncionario", typeof(int))]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        [ColumnAttributes("cdLancamento", typeof(int))]
        public int cdLancamento
        {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }

        [ColumnAttributes("cdLancamentoContrato", typeof(int))]
        public int cdLancamentoContrato
        {
            get { return _cdLancamentoContrato; }
            set { _cdLancamentoContrato = value; }
        }

        [ColumnAttributes("cdMoeda", typeof(int))]
        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        [ColumnAttributes("cdProcesso", typeof(int))]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [ColumnAttributes("cdProcessoRevisto", typeof(int))]
        public int cdProcessoRevisto
        {
            get { return _cdProcessoRevisto; }
            set { _cdProcessoRevisto = value; }
        }

        [ColumnAttributes("cdRegraCobranca", typeof(int))]
        public int cdRegraCobranca
        {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }

        [ColumnAttributes("nrAcao", typeof(int))]
        public int nrAcao
        {
            get { return _nrAcao; }
            set { _nrAcao = value; }
        }

        [ColumnAttributes("nrCliente", typeof(int))]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        [ColumnAttributes("nrContrato", typeof(int))]
        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        [ColumnAttributes("nrQtdQuestionamento", typeof(int))]
        public int nrQtdQuestionamento
        {
            get { return _nrQtdQuestionamento; }
            set { _nrQtdQuestionamento = value; }
        }

        [ColumnAttributes("nrRecorrencia", typeof(int))]
        public int nrRecorrencia
        {
            get { return _nrRecorrencia; }
            set { _nrRecorrencia = value; }
        }

        [ColumnAttributes("nrSequencia", typeof(int))]
        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        [ColumnAttributes("nrTipo", typeof(int))]
        public int nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        [ColumnAttributes("pctDespesa", typeof(decimal))]
        public decimal pctDespesa
        {
            get { return _pctDespesa; }
            set { _pctDespesa = value; }
        }

        /// <summary>
        /// The original expense value; vlDespesaVigente returns this field directly.
        /// </summary>
        [ColumnAttributes("vlDespesa", typeof(decimal))]
        public decimal vlDespesa
        {
            get { return _vlDespesa; }
            set { _vlDespesa = value; }
        }

        [ColumnAttributes("vlDespesaRevisto", typeof(decimal))]
        public decimal vlDespesaRevisto
        {
            get { return _vlDespesaRevisto; }
            set { _vlDespesaRevisto = value; }
        }

        [ColumnAttributes("vlMoedaConsolidada", typeof(decimal))]
        public decimal vlMoedaConsolidada
        {
            get { return _vlMoedaConsolidada; }
            set { _vlMoedaConsolidada = value; }
        }

        /// <summary>
        /// Grid-only view of vlMoedaConsolidada that has no setter and is left out of filling; it
        /// swaps the decimal.MinValue marker for zero so an unloaded value does not show as the
        /// minimum decimal.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlMoedaConsolidada_Grid
        {
            get 
            {
                // Only the exact marker is replaced: a loaded 125.40 or a negative -3.00 is
                // returned unchanged.
                if (_vlMoedaConsolidada != decimal.MinValue)
                {
                    return _vlMoedaConsolidada;
                }
                else
                {
                    // Example: a row whose column was never filled keeps decimal.MinValue and
                    // shows 0.00 here.
                    return 0.00m;
                }
            }
        }

        [ColumnAttributes("dsComentario", typeof(string))]
        public string dsComentario
        {
            get { return _dsComentario; }
            set { _dsComentario = value; }
        }

        [ColumnAttributes("dsDespesa", typeof(string))]
        public string dsDespesa
        {
            get { return _dsDespesa; }
            set { _dsDespesa = value; }
        }

        /// <summary>
        /// Null means the description was not revised; inDescricaoDespesaRevisado reads that.
        /// </summary>
        [ColumnAttributes("dsDespesaRevisto", typeof(string))]
        public string dsDespesaRevisto
        {
            get { return _dsDespesaRevisto; }
            set { _dsDespesaRevisto = value; }
        }

        [ColumnAttributes("dsNome", typeof(string))]
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        [ColumnAttributes("dsNomeFuncionario", typeof(string))]
        public string dsNomeFuncionario
        {
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }

        [ColumnAttributes("dsNomeFuncionarioRevisto", typeof(string))]
        public string dsNomeFuncionarioRevisto
        {
            get { return _dsNomeFuncionarioRevisto; }
            set { _dsNomeFuncionarioRevisto = value; }
        }

        [ColumnAttributes("dsNomeMoeda", typeof(string))]
        public string dsNomeMoeda
        {
            get { return _dsNomeMoeda; }
            set { _dsNomeMoeda = value; }
        }

        [ColumnAttributes("dsSigla", typeof(string))]
        public string dsSigla
        {
            get { return _dsSigla; }
            set { _dsSigla = value; }
        }

        [ColumnAttributes("dsTituloContrato", typeof(string))]
        public string dsTituloContrato
        {
            get { return _dsTituloContrato; }
            set { _dsTituloContrato = value; }
        }

        [ColumnAttributes("dsTituloProcesso", typeof(string))]
        public string dsTituloProcesso
        {
            get { return _dsTituloProcesso; }
            set { _dsTituloProcesso = value; }
        }

        [ColumnAttributes("dsJustificativa", typeof(string))]
        public string dsJustificativa
        {
            get { return _dsJustificativa; }
            set { _dsJustificativa = value; }
        }

        [ColumnAttributes("dsCategoria", typeof(string))]
        public string dsCategoria {
            get { return _dsCategoria; }
            set { _dsCategoria = value; }
        }

        [ColumnAttributes("dsSubCategoria", typeof(string))]
        public string dsSubCategoria {
            get { return _dsSubCategoria; }
            set { _dsSubCategoria = value; }
        }

        [ColumnAttributes("cdSubCategoria", typeof(int))]
        public int cdSubCategoria {
            get { return _cdSubCategoria; }
            set { _cdSubCategoria = value; }
        }

        [ColumnAttributes("cdCategoriaPai", typeof(int))]
        public int cdCategoriaPai {
            get { return _cdCategoriaPai; }
            set { _cdCategoriaPai = value; }
        }

        [ColumnAttributes("inAgrupadoPorCategoriaNaNota", typeof(int))]
        public bool inAgrupadoPorCategoriaNaNota {
            get { return _inAgrupadoPorCategoriaNaNota; }
            set { _inAgrupadoPorCategoriaNaNota = value; }
        }

        [ColumnAttributes("dtDespesa", typeof(DateTime))]
        public DateTime dtDespesa
        {
            get { return _dtDespesa; }
            set { _dtDespesa = value; }
        }

        [ColumnAttributes("dtDespesaRevisto", typeof(DateTime))]
        public DateTime dtDespesaRevisto
        {
            get { return _dtDespesaRevisto; }
            set { _dtDespesaRevisto = value; }
        }
        
        [ColumnAttributes("dtRevisao", typeof(DateTime))]
        public DateTime dtRevisao
        {
            get { return _dtRevisao; }
            set { _dtRevisao = value; }
        }

        [ColumnAttributes("inReembolsavel", typeof(bool))]
        public bool inReembolsavel
        {
            get { return _inReembolsavel; }
            set { _inReembolsavel = value; }
        }

        [ColumnAttributes("inFaturavel", typeof(bool))]
        public bool inFaturavel {
            get { return _inFaturavel; }
            set { _inFaturavel = value; }
        }

        [ColumnAttributes("inExcluido", typeof(bool))]
        public bool inExcluido
        {
            get { return _inExcluido; }
            set { _inExcluido = value; }
        }

        [ColumnAttributes("inRevisaoEfetuada", typeof(bool))]
        public bool inRevisaoEfetuada
        {
            get { return _inRevisaoEfetuada; }
            set { _inRevisaoEfetuada = value; }
        }

        /// <summary>
        /// Filled from the column as the enum type; the field starts at None.
        /// </summary>
        [ColumnAttributes("nrQuestionamentoTranferencia", typeof(eFATRevisaoFaturaQuestionamentoTransferencia))]
        public eFATRevisaoFaturaQuestionamentoTransferencia nrQuestionamentoTranferencia
        {
            get { return _nrQuestionamentoTranferencia; }
            set { _nrQuestionamentoTranferencia = value; }
        }

        [ColumnAttributes("inAlteraData", typeof(int))]
        public int inAlteraData
        {
            get { return _inAlteraData; }
            set { _inAlteraData = value; }
        }

        /// <summary>
        /// Example: inAlteraData 1 or 2 gives true, while 0 (the field's start value) or -1 gives
        /// false.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inAlteraDataValue
        {
            get { return this.inAlteraData > 0; }
        }

        [ColumnAttributes("inAlteraValor", typeof(int))]
        public int inAlteraValor
        {
            get { return _inAlteraValor; }
            set { _inAlteraValor = value; }
        }

        [NoAutoDataLayerFill]
        public bool inAlteraValorValue
        {
            // Same greater-than-zero rule as inAlteraDataValue, applied to the value permission.
            get { return this.inAlteraValor > 0; }
        }

        [ColumnAttributes("inAlteraDescricao", typeof(int))]
        public int inAlteraDescricao
        {
            get { return _inAlteraDescricao; }
            set { _inAlteraDescricao = value; }
        }

        [NoAutoDataLayerFill]
        public bool inAlteraDescricaoValue
        {
            // Reads the backing field instead of the property, which gives the same result because
            // the property getter only returns that field.
            get { return this._inAlteraDescricao > 0; }
        }

        [ColumnAttributes("inPermiteExcluir", typeof(int))]
        public int inPermiteExcluir
        {
            get { return _inPermiteExcluir; }
            set { _inPermiteExcluir = value; }
        }

        [NoAutoDataLayerFill]
        public bool inPermiteExcluirValue
        {
            // A row loaded with inPermiteExcluir 0 reports false here, and so does one whose
            // column was never filled, since the field starts at 0.
            get { return this.inPermiteExcluir > 0; }
        }

        [ColumnAttributes("inAlteraReembolsavel", typeof(int))]
        public int inAlteraReembolsavel
        {
            get { return _inAlteraReembolsavel; }
            set { _inAlteraReembolsavel = value; }
        }

        [NoAutoDataLayerFill]
        public bool inAlteraReembolsavelValue
        {
            // Same greater-than-zero rule, applied to the reimbursable-flag permission.
            get { return this._inAlteraReembolsavel > 0; }
        }

        #region Properties não vindas do banco

        /// <summary>
        /// Returns the revised client when one is set, otherwise the original one. Example:
        /// cdCliente 10 and cdClienteRevisto 25 give 25; with cdClienteRevisto still int.MinValue
        /// it gives 10. If neither was loaded, the result is int.MinValue.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdClienteVigente
        {
            get
            {
                if (_cdClienteRevisto != int.MinValue)
                {
                    return _cdClienteRevisto;
                }

                return _cdCliente;
            }
        }

        /// <summary>
        /// True exactly when cdClienteVigente takes its revised branch.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inClienteRevisado
        {
            get { return _cdClienteRevisto != int.MinValue; }
        }

        /// <summary>
        /// Same rule as cdClienteVigente: cdContratoRevisto wins unless it still holds
        /// int.MinValue, in which case cdContrato is returned as it stands.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdContratoVigente
        {
            get
            {
                if (_cdContratoRevisto != int.MinValue)
                {
                    return _cdContratoRevisto;
                }

                return _cdContrato;
            }
        }

        /// <summary>
        /// True exactly when cdContratoVigente returns the revised contract.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inContratoRevisado
        {
            get { return _cdContratoRevisto != int.MinValue; }
        }

        /// <summary>
        /// Same fallback for the process: the revised code if set, otherwise the original, which
        /// may itself still be int.MinValue.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdProcessoVigente
        {
            get
            {
                if (_cdProcessoRevisto != int.MinValue)
                {
                    return _cdProcessoRevisto;
                }

                return _cdProcesso;
            }
        }

        /// <summary>
        /// Uses the same comparison that cdProcessoVigente uses to choose its branch.
        /// </summary>
        public bool inProcessoRevisado
        {
            get { return _cdProcessoRevisto != int.MinValue; }
        }

        /// <summary>
        /// Unlike the code properties above, this returns _dtDespesa whether or not a revised date
        /// is loaded; whether a revised date exists is reported separately by
        /// inDataDespesaRevisado.
        /// </summary>
        [NoAutoDataLayerFill]
        public DateTime dtDespesaVigente
        {
            get { return _dtDespesa; }
        }

        /// <summary>
        /// True once any date other than DateTime.MinValue has been loaded into _dtDespesaRevisto.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inDataDespesaRevisado
        {
            get { return _dtDespesaRevisto != DateTime.MinValue; }
        }

        /// <summary>
        /// Returns the original value even when vlDespesaRevisto holds a revised amount;
        /// inValorDespesaRevisado tells whether one exists.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlDespesaVigente
        {
            get { return _vlDespesa; }
        }

        /// <summary>
        /// A revised value of 0 counts as revised here, because only decimal.MinValue means not
        /// revised.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inValorDespesaRevisado
        {
            get { return _vlDespesaRevisto != decimal.MinValue; }
        }

        /// <summary>
        /// Returns the original description; whether a revised one exists is reported separately by
        /// inDescricaoDespesaRevisado.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsDespesaVigente
        {
            get { return _dsDespesa; }
        }

        [NoAutoDataLayerFill]
        public bool inDescricaoDespesaRevisado
        {
            // Only null counts as not revised, so an empty revised description still sets this
            // flag.
            get { return _dsDespesaRevisto != null; }
        }

        /// <summary>
        /// Plain auto-property left out of filling; it starts false and changes only when a caller
        /// assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inAtualmenteRevisado {
            get;
            set;
        }

        /// <summary>
        /// Left out of filling and null until a caller assigns an array, so code that reads it must
        /// allow for null.
        /// </summary>
        [NoAutoDataLayerFill]
        public MFATFechamentoLancamentoDespesaRevistoBase[] Historico {
            get;
            set;
        }


        /// <summary>
        /// The label follows inReembolsavel, so the shown text changes only with
        /// the reimbursable flag.
        /// </summary>
        [NoAutoDataLayerFill]
        public string inReembolsavelText
        {
            get { return (this.inReembolsavel) ? "Reembolsável" : "Não Reembolsável"; }
        }
        #endregion
        #endregion
    }
}
