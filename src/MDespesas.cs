/*
 * Models TDESLancamentoContrato rows in three layers. MDESLancamentoContratoBase holds the stored
 * columns, tying a cdLancamento to a cdCliente, cdContrato and cdProcesso with pctDespesa and
 * vlDespesa, plus closing and category codes. MDESLancamentoContrato adds left outer joins for
 * client, contract, process and category names, helpers that combine number and name, and unfilled
 * fields a caller sets. MDESLancamentoContratoDetalhado switches to inner joins on
 * MDESLancamentoBase and a category view, so rows lacking either match drop out, and rereads
 * dtDespesa and the category name from them.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Table name declared on the base class; the derived classes add joins and reference
    /// properties on top of these columns.
    /// </summary>
    [DefaultTableNameAttribute("TDESLancamentoContrato")]

    [Serializable()]
    public class MDESLancamentoContratoBase : IMessage
    {

        /// <summary>
        /// Codes start at Int32.MinValue, which the formatted properties in MDESLancamentoContrato
        /// treat as empty, the same as zero.
        /// </summary>
        private int _cdLancamentoContrato = Int32.MinValue;
        private int _cdLancamento = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;
        /// <summary>
        /// Decimal.MinValue marks an unset share or amount; subtracting any positive amount from it
        /// throws an OverflowException, so test for it before arithmetic.
        /// </summary>
        private Decimal _pctDespesa = Decimal.MinValue;
        private Decimal _vlDespesa = Decimal.MinValue;
        private int _cdFechamento = Int32.MinValue;
        /// <summary>
        /// cdFaturamentoNota and nrNota start at 0, not Int32.MinValue, and are not filled
        /// automatically; dsNota treats 0 or below as no note.
        /// </summary>
        private int _cdFaturamentoNota = 0;
        private int _nrNota = 0;
        private int _cdCategoriaLancamento = Int32.MinValue;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdLancamentoContrato
        {
            get { return _cdLancamentoContrato; }
            set { _cdLancamentoContrato = value; }
        }

        public int cdLancamento
        {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public Decimal pctDespesa
        {
            get { return _pctDespesa; }
            set { _pctDespesa = value; }
        }

        public Decimal vlDespesa
        {
            get { return _vlDespesa; }
            set { _vlDespesa = value; }
        }

        public int cdFechamento
        {
            get { return _cdFechamento; }
            set { _cdFechamento = value; }
        }

        [NoAutoDataLayerFill]
        public int cdFaturamentoNota
        {
            get { return _cdFaturamentoNota; }
            set { _cdFaturamentoNota = value; }
        }

        [NoAutoDataLayerFill]
        public int nrNota
        {
            get { return _nrNota; }
            set { _nrNota = value; }
        }

        /// <summary>
        /// Derived and read-only: nrNota 1234 gives "1234", while the default 0 or any negative
        /// value gives "".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNota
        {
            get { return _nrNota <= 0 ? "" : _nrNota.ToString(); }
        }

        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set
            {
                // An unchanged value returns early; the field ends up the same either way.
                if (_cdCategoriaLancamento == value)
                    return;
                _cdCategoriaLancamento = value; 
            }
        }
    }

    /// <summary>
    /// Outer joins, so an entry with no client, contract or process match still loads with the
    /// matching name and number properties unset; the process title and nrSequencia come from
    /// MProcessoBaseNumeroExterno.
    /// </summary>
    [JoinAttribute(typeof(MDESLancamentoContrato), "cdCliente", JoinType.LeftOuterJoin, typeof(MClienteBase), "cdCliente")]
    [JoinAttribute(typeof(MDESLancamentoContrato), "cdContrato", JoinType.LeftOuterJoin, typeof(MCLIContratoBase), "cdContrato")]
    [JoinAttribute(typeof(MDESLancamentoContrato), "cdProcesso", JoinType.LeftOuterJoin, typeof(MProcessoBaseNumeroExterno), "cdProcesso")]
    [JoinAttribute(typeof(MDESLancamentoContrato), "cdCategoriaLancamento", JoinType.LeftOuterJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [Serializable()]
    public class MDESLancamentoContrato : MDESLancamentoContratoBase
    {
        /// <summary>
        /// Starts null; being marked NoAutoDataLayerFill, it is expected to be assigned by a
        /// caller.
        /// </summary>
        [NoAutoDataLayerFill]
        public MProcesso Caso { get; set; }

        #region - Propriedades auxiliares
        [DataReferenceAttribute(typeof(MClienteBase), "dsNome")]
        public string dsCliente { get; set; }

        [DataReferenceAttribute(typeof(MClienteBase), "nrCliente")]
        public Int32 nrCliente { get; set; }

        [DataReferenceAttribute(typeof(MCLIContratoBase), "dsTitulo")]
        public string dsContrato { get; set; }

        [DataReferenceAttribute(typeof(MCLIContratoBase), "nrContrato")]
        public Int32 nrContrato { get; set; }

        [DataReferenceAttribute(typeof(MProcessoBaseNumeroExterno), "dsTitulo")]
        public string dsProcesso { get; set; }

        [DataReferenceAttribute(typeof(MProcessoBaseNumeroExterno), "nrSequencia")]
        public Int32 nrProcesso { get; set; }

        /// <summary>
        /// Returns "" when nrCliente is 0 or still Int32.MinValue; otherwise the number alone if
        /// dsCliente is null or empty, else both: nrCliente 42 with dsCliente "Alfa" gives "42 -
        /// Alfa".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsClienteFormatado
        {
            get
            {
                if (nrCliente == Int32.MinValue || nrCliente == 0)
                    return "";

                return string.IsNullOrEmpty(dsCliente) ? nrCliente.ToString() : String.Format("{0} - {1}", nrCliente, dsCliente);
            }
        }

        /// <summary>
        /// dtDespesa through dsFuncionarioFavorecido are NoAutoDataLayerFill and keep type defaults
        /// until set; their ints default to 0, not the Int32.MinValue sentinel used by the base
        /// class.
        /// </summary>
        [NoAutoDataLayerFill]
        public DateTime dtDespesa { get; set; }

        [NoAutoDataLayerFill]
        public Decimal vlDespesaPai { get; set; }

        [NoAutoDataLayerFill]
        public int cdFuncionarioTransacao { get; set; }

        [NoAutoDataLayerFill]
        public string dsFuncionarioTransacao { get; set; }

        [NoAutoDataLayerFill]
        public DateTime dtTransacao { get; set; }

        [NoAutoDataLayerFill]
        public int cdFuncionarioFavorecido { get; set; }

        [NoAutoDataLayerFill]
        public string dsFuncionarioFavorecido { get; set; }

        /// <summary>
        /// Same rule as dsClienteFormatado on nrContrato and dsContrato: nrContrato 7 with no title
        /// gives "7"; 0 gives "".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsContratoFormatado
        {
            get
            {
                if (nrContrato == Int32.MinValue || nrContrato == 0)
                    return "";

                return string.IsNullOrEmpty(dsContrato) ? nrContrato.ToString() : String.Format("{0} - {1}", nrContrato, dsContrato);
            }
        }

        /// <summary>
        /// Same rule on nrProcesso, which holds the nrSequencia of the joined process, and its
        /// title dsProcesso.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsProcessoFormatado
        {
            get
            {
                if (nrProcesso == Int32.MinValue || nrProcesso == 0)
                    return "";

                return string.IsNullOrEmpty(dsProcesso) ? nrProcesso.ToString() : String.Format("{0} - {1}", nrProcesso, dsProcesso);
            }
        }

        /// <summary>
        /// Virtual so MDESLancamentoContratoDetalhado can override it with a reference to the
        /// category view instead of MMONCategoriaLancamento.
        /// </summary>
        [DataReferenceAttribute(typeof(MMONCategoriaLancamento), "dsNome")]
        public virtual string dsCategoriaLancamento { get; set; }
        #endregion
    }

    /// <summary>
    /// Both joins are inner, so unlike MDESLancamentoContrato an entry missing its
    /// MDESLancamentoBase row or its category view row is not returned.
    /// </summary>
    [JoinAttribute(typeof(MDESLancamentoContratoDetalhado), "cdLancamento", JoinType.InnerJoin, typeof(MDESLancamentoBase), "cdLancamento")]
    [JoinAttribute(typeof(MDESLancamentoContratoDetalhado), "cdCategoriaLancamento", JoinType.InnerJoin, typeof(TORMETO.LawOffice.Messages.Modulo.MOM.MVMONCategoriaLancamento), "cdCategoriaLancamento")]
    [Serializable]
    public class MDESLancamentoContratoDetalhado : MDESLancamentoContrato
    {
        [DataReferenceAttribute(typeof(MDESLancamentoBase), "cdLiberacao")]
        public int cdLiberacao { get; set; }

        /// <summary>
        /// Declared new rather than override: code holding the object as MDESLancamentoContrato
        /// still sees the hidden base dtDespesa, which keeps its default, not this joined value.
        /// </summary>
        [DataReferenceAttribute(typeof(MDESLancamentoBase), "dtDespesa")]
        public new DateTime dtDespesa { get; set; }

        [DataReferenceAttribute(typeof(MDESLancamentoBase), "dsDespesa")]
        public string dsDespesa { get; set; }

        /// <summary>
        /// An override, so reading dsCategoriaLancamento through an MDESLancamentoContrato
        /// reference also returns the value from the category view.
        /// </summary>
        [DataReferenceAttribute(typeof(TORMETO.LawOffice.Messages.Modulo.MOM.MVMONCategoriaLancamento), "dsCategoriaLancamento")]
        public override string dsCategoriaLancamento { get; set; }
    }
}
