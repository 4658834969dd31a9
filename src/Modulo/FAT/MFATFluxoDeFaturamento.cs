/*
 * Represents one row of the billing flow: a closing and revision group seen from a reviewer, with
 * client, contract, period, phase, billed amounts, and finalization and authorization data. Each
 * column property carries a ColumnAttributes entry naming the result column it is read from.
 * Properties marked NoAutoDataLayerFill are computed from those columns or assigned afterwards,
 * such as GrupoRevisao, which nrAplicabilidade reads. The computed properties turn MinValue
 * markers into display values: zeros for grid amounts, empty strings for the percentage, and a
 * status text that weighs the authorization and finalized flags while the group is released for
 * review.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Unlike the group and reviewer messages, no table name is given here; columns are mapped one
    /// by one through ColumnAttributes.
    /// </summary>
    [Serializable]
    public class MFATFluxoDeFaturamento : IMessage
    {
        #region Vars
        //----------------------------------------------------------------------
        private int _cdFechamento = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private int _nrAnoMesCompetencia = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdProcessoGrupo = int.MinValue;
        private int _cdFuncionarioRevisor = int.MinValue;
        private int _nrSequencia = int.MinValue;
        private int _cdFechamentoGrupoRevisao = int.MinValue;
        /// <summary>
        /// Backs a property marked NoAutoDataLayerFill and has no column mapping, so it keeps
        /// int.MinValue unless set by hand.
        /// </summary>
        private int _cdProcesso = int.MinValue;
        private DateTime _dtFechamento = DateTime.MinValue;
        private DateTime _dtInicioFechamento = DateTime.MinValue;
        private DateTime _dtFinalFechamento = DateTime.MinValue;
        private DateTime _dtInicioProcessamento = DateTime.MinValue;
        private DateTime _dtFinalProcessamento = DateTime.MinValue;
        private DateTime _dtCompetencia = DateTime.MinValue;
        /// <summary>
        /// Both amounts start at Decimal.MinValue; dsPctVlFaturamentoRevisado tests for that
        /// marker, the _Grid properties map it to zero, and pctVlFaturamentoRevisado clamps it to
        /// zero as a negative number.
        /// </summary>
        private decimal _vlFaturamento = Decimal.MinValue;
        private decimal _vlFaturamentoOriginal = Decimal.MinValue;
        /// <summary>
        /// Declared and mapped as decimal; dsIdentificador appends its ToString after the closing
        /// code and an underscore, so closing 15 and group 3 give "15_3".
        /// </summary>
        private decimal _cdGrupoRevisao = Decimal.MinValue;
        /// <summary>
        /// These two flags only affect nrFechamentoGrupoRevisaoFaseText2, and only while the phase
        /// is LiberadoParaRevisao.
        /// </summary>
        private bool _inAguardandoAutorizacao = false;
        private bool _inAutorizacaoConcedida = false;
        private int _cdFuncionarioFinalizacao = int.MinValue;
        /// <summary>
        /// Employee names for finalization and authorization come straight from result columns
        /// beside their codes, since this class declares no joins.
        /// </summary>
        private string _dsFuncionarioFinalizacao = null;
        private string _dsAguardandoAutorizacao = null;
        private DateTime _dtFinalizacao = DateTime.MinValue;
        private int _cdFuncionarioAutorizacao = int.MinValue;
        private string _dsFuncionarioAutorizacao = null;
        private string _dsAutorizacao = null;
        private DateTime _dtAutorizacao = DateTime.MinValue;
        //----------------------------------------------------------------------
        #endregion Vars
        //----------------------------------------------------------------------
        public MFATFluxoDeFaturamento() { }
        //----------------------------------------------------------------------
        #region Messages Properties
        //----------------------------------------------------------------------
        [ColumnAttributes("cdFechamento", typeof(int), false)]
        public int cdFechamento { get { return (_cdFechamento); } set { _cdFechamento = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdFuncionario", typeof(int), false)]
        public int cdFuncionario { get { return (_cdFuncionario); } set { _cdFuncionario = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("nrAnoMesCompetencia", typeof(int), false)]
        public int nrAnoMesCompetencia { get { return (_nrAnoMesCompetencia); } set { _nrAnoMesCompetencia = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdCliente", typeof(int), false)]
        public int cdCliente { get { return (_cdCliente); } set { _cdCliente = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdContrato", typeof(int), false)]
        public int cdContrato { get { return (_cdContrato); } set { _cdContrato = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdProcessoGrupo", typeof(int), false)]
        public int cdProcessoGrupo { get { return (_cdProcessoGrupo); } set { _cdProcessoGrupo = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdFuncionarioRevisor", typeof(int), false)]
        public int cdFuncionarioRevisor { get { return (_cdFuncionarioRevisor); } set { _cdFuncionarioRevisor = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("nrSequencia", typeof(int), false)]
        public int nrSequencia { get { return (_nrSequencia); } set { _nrSequencia = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdFechamentoGrupoRevisao", typeof(int), false)]
        public int cdFechamentoGrupoRevisao { get { return (_cdFechamentoGrupoRevisao); } set { _cdFechamentoGrupoRevisao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dtFechamento", typeof(DateTime), false)]
        public DateTime dtFechamento { get { return (_dtFechamento); } set { _dtFechamento = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dtInicioFechamento", typeof(DateTime), false)]
        public DateTime dtInicioFechamento { get { return (_dtInicioFechamento); } set { _dtInicioFechamento = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dtFinalFechamento", typeof(DateTime), false)]
        public DateTime dtFinalFechamento { get { return (_dtFinalFechamento); } set { _dtFinalFechamento = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dtInicioProcessamento", typeof(DateTime), false)]
        public DateTime dtInicioProcessamento { get { return (_dtInicioProcessamento); } set { _dtInicioProcessamento = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dtFinalProcessamento", typeof(DateTime), false)]
        public DateTime dtFinalProcessamento { get { return (_dtFinalProcessamento); } set { _dtFinalProcessamento = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dtCompetencia", typeof(DateTime), false)]
        public DateTime dtCompetencia { get { return (_dtCompetencia); } set { _dtCompetencia = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("vlFaturamento", typeof(decimal), false)]
        public decimal vlFaturamento { get { return (_vlFaturamento); } set { _vlFaturamento = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("vlFaturamentoOriginal", typeof(decimal), false)]
        public decimal vlFaturamentoOriginal { get { return (_vlFaturamentoOriginal); } set { _vlFaturamentoOriginal = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdGrupoRevisao", typeof(decimal), false)]
        public decimal cdGrupoRevisao { get { return (_cdGrupoRevisao); } set { _cdGrupoRevisao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsRotulo", typeof(string), false)]
        public string dsRotulo { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsNomeCliente", typeof(string), false)]
        public string dsNomeCliente { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsTituloContrato", typeof(string), false)]
        public string dsTituloContrato { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsTituloProcesso", typeof(string), false)]
        public string dsTituloProcesso { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsNomeFuncionarioRevisor", typeof(string), false)]
        public string dsNomeFuncionarioRevisor { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("nrFechamentoGrupoRevisaoFase", typeof(eFATFechamentoGrupoRevisaoFase), false)]
        public eFATFechamentoGrupoRevisaoFase nrFechamentoGrupoRevisaoFase { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("inAguardandoAutorizacao", typeof(bool), false)]
        public bool inAguardandoAutorizacao { get { return (_inAguardandoAutorizacao); } set { _inAguardandoAutorizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("inAutorizacaoConcedida", typeof(bool), false)]
        public bool inAutorizacaoConcedida { get { return (_inAutorizacaoConcedida); } set { _inAutorizacaoConcedida = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdFuncionarioFinalizacao", typeof(int), false)]
        public int cdFuncionarioFinalizacao { get { return (_cdFuncionarioFinalizacao); } set { _cdFuncionarioFinalizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsFuncionarioFinalizacao", typeof(string), false)]
        public string dsFuncionarioFinalizacao { get { return (_dsFuncionarioFinalizacao); } set { _dsFuncionarioFinalizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsAguardandoAutorizacao", typeof(string), false)]
        public string dsAguardandoAutorizacao { get { return (_dsAguardandoAutorizacao); } set { _dsAguardandoAutorizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dtFinalizacao", typeof(DateTime), false)]
        public DateTime dtFinalizacao { get { return (_dtFinalizacao); } set { _dtFinalizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("cdFuncionarioAutorizacao", typeof(int), false)]
        public int cdFuncionarioAutorizacao { get { return (_cdFuncionarioAutorizacao); } set { _cdFuncionarioAutorizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsFuncionarioAutorizacao", typeof(string), false)]
        public string dsFuncionarioAutorizacao { get { return (_dsFuncionarioAutorizacao); } set { _dsFuncionarioAutorizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsAutorizacao", typeof(string), false)]
        public string dsAutorizacao { get { return (_dsAutorizacao); } set { _dsAutorizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("dtAutorizacao", typeof(DateTime), false)]
        public DateTime dtAutorizacao { get { return (_dtAutorizacao); } set { _dtAutorizacao = value; } }
        //----------------------------------------------------------------------
        [ColumnAttributes("nrCliente", typeof(int), false)]
        public int nrCliente { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("nrContrato", typeof(int), false)]
        public int nrContrato { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsCliente", typeof(string), false)]
        public string dsCliente { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("dsContrato", typeof(string), false)]
        public string dsContrato { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("flFinalizado", typeof(bool), false)]
        public bool flFinalizado { get; set; }
        //----------------------------------------------------------------------
        [ColumnAttributes("nrTotalPagadores", typeof(int), false)]
        public int nrTotalPagadores { get; set; }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public bool inExistePagador
        {
            // nrTotalPagadores is an auto property defaulting to 0, so a row whose column was
            // never filled reports no payer; only a count above zero gives true.
            get { return (nrTotalPagadores > 0); }
        }
        //----------------------------------------------------------------------
        #endregion Messages Properties
        //----------------------------------------------------------------------
        #region DataLayer Properties
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public int cdProcesso { get { return (_cdProcesso); } set { _cdProcesso = value; } }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public string nrFechamentoGrupoRevisaoFaseText { get { return (TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFechamentoGrupoRevisaoFase), nrFechamentoGrupoRevisaoFase.ToString())); } }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public string nrFechamentoGrupoRevisaoFaseText2
        {
            get
            {
                // Maps four phases to fixed labels instead of the translated enum name used by
                // nrFechamentoGrupoRevisaoFaseText; any other phase, None included, falls through
                // to an empty string.
                switch (nrFechamentoGrupoRevisaoFase)
                {
                    case eFATFechamentoGrupoRevisaoFase.FechamentoCalculado:
                        return "Itens Calculados";
                    case eFATFechamentoGrupoRevisaoFase.LiberadoParaRevisao:
                        {
                            // Checks run in this order, so a row both waiting and granted shows
                            // "Aguardando autorização", and flFinalizado only shows when neither
                            // authorization flag is set.
                            if (inAguardandoAutorizacao) return "Aguardando autorização";
                            if (inAutorizacaoConcedida) return "Autorização concedida";
                            if (flFinalizado) return "Revisão finalizada";
                            // Released for review with none of the three flags set.
                            return "Itens em Revisão";
                        }
                    case eFATFechamentoGrupoRevisaoFase.RevisaoFinalizada:
                        return "Aguardando Faturamento";
                    case eFATFechamentoGrupoRevisaoFase.FaturamentoPostergado:
                        return "Pendentes";
                }
                return string.Empty;
            }
        }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public MFATFechamentoGrupoRevisao GrupoRevisao { get; set; }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public double pctVlFaturamentoRevisado
        {
            get
            {
                try
                {
                    // Negative amounts, including the Decimal.MinValue marker, are clamped to
                    // zero; the local vlPesquisado holds vlFaturamento and the local vlFaturamento
                    // holds vlFaturamentoOriginal.
                    decimal vlPesquisado = this.vlFaturamento < decimal.Zero ? decimal.Zero : this.vlFaturamento;
                    decimal vlFaturamento = this.vlFaturamentoOriginal < decimal.Zero ? decimal.Zero : this.vlFaturamentoOriginal;

                    // Either side being zero, and so also unset or negative, yields 100 instead of
                    // dividing by zero.
                    if (vlPesquisado == decimal.Zero || vlFaturamento == decimal.Zero)
                        return 100.00;

                    // Percent change of the billed amount over the original: 110 against 100 gives
                    // (1.1 − 1) × 100 = 10, and 90 against 100 gives −10.
                    return Convert.ToDouble(((vlPesquisado / vlFaturamento) - 1) * 100);
                }
                catch (OverflowException)
                {
                    // A decimal division or multiplication that overflows falls back to the same
                    // 100 used for zero amounts.
                    return 100.00;
                }
            }
        }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public string dsPctVlFaturamentoRevisado
        {
            get
            {
                try
                {
                    // Unlike pctVlFaturamentoRevisado, unset or zero amounts give an empty string
                    // here, and negative amounts are not clamped.
                    if (vlFaturamento == Decimal.MinValue || vlFaturamentoOriginal == Decimal.MinValue) 
                        return "";

                    if (vlFaturamento == decimal.Zero || vlFaturamentoOriginal == decimal.Zero)
                        return "";

                    // Same ratio as pctVlFaturamentoRevisado, formatted with thousands grouping,
                    // two decimals and a percent sign: 1250 against 1000 gives 25.00%, with
                    // separators following the current culture.
                    return string.Format("{0:#,##0.00}%", ((vlFaturamento / vlFaturamentoOriginal) - 1) * 100);
                }
                catch (OverflowException)
                {
                    // An overflowing division yields an empty string, the same as a missing
                    // amount.
                    return "";
                }
            }
        }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public string dsPeriodo
        {
            get
            {
                // Both dates use the current culture's short date format; an unset date prints the
                // date of DateTime.MinValue.
                return (this.dtInicioFechamento.ToShortDateString() + " à " + this.dtFinalFechamento.ToShortDateString());
            }
        }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public string dsIdentificador { get { return (this.cdFechamento.ToString() + "_" + this.cdGrupoRevisao.ToString()); } }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public int? nrIdentificador
        {
            // Without an assigned value the getter falls back to GetHashCode, which this class
            // does not override, so the fallback is not derived from the row's data and is not
            // guaranteed unique; it never returns null despite the nullable type.
            get { return (_nrIdentificador.HasValue ? _nrIdentificador.Value : this.GetHashCode()); }
            // Assigning null brings the hash fallback back.
            set { _nrIdentificador = value; }
        }
        private int? _nrIdentificador;
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public decimal vlFaturamento_Grid
        {
            get
            {
                // Maps the unset marker to 0.00 so grids show zero; any other value, negative
                // included, passes through unchanged.
                if (this._vlFaturamento == Decimal.MinValue) return 0.00m;
                return this._vlFaturamento;
            }
        }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public decimal vlFaturamentoOriginal_Grid
        {
            get
            {
                // Same mapping as vlFaturamento_Grid, applied to the original amount.
                if (this._vlFaturamentoOriginal == Decimal.MinValue) return 0.00m;
                return this._vlFaturamentoOriginal;
            }
        }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public HonorariosEDespesas nrAplicabilidade
        {
            get
            {
                // GrupoRevisao is not filled by the data layer, so until a caller assigns it this
                // reports None.
                if (GrupoRevisao == null)
                    return HonorariosEDespesas.None;

                // Casts the group's ContratoAplicabilidade by underlying number, so the meaning
                // carries over only while both enums share numeric values.
                return (HonorariosEDespesas)GrupoRevisao.nrAplicabilidade;
            }
        }
        //----------------------------------------------------------------------
        #endregion DataLayer Properties
    }
}
