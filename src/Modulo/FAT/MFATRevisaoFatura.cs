/*
 * Holds one invoice-review row for a billing close: codes, competence and closing dates, billed
 * and original amounts, review phase and authorization state, and display texts. Each stored value
 * starts at a sentinel (int.MinValue, DateTime.MinValue, decimal.MinValue, None, null or false),
 * and the computed properties check for these sentinels before doing arithmetic or formatting.
 * Properties tagged with ColumnAttributes carry a column name equal to the property name.
 * Properties tagged NoAutoDataLayerFill are either computed from the stored fields or hold the
 * attached GrupoRevisao object. cdProcesso and cdProcessoGrupo read and write the same field, so
 * setting either one changes both.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Serializable covers every field, including the attached GrupoRevisao object, so binary
    /// serialization of a row also needs that object's type to be serializable whenever one is
    /// attached.
    /// </summary>
    [Serializable]
    public class MFATRevisaoFatura : IMessage
    {
        // Variáveis realizadas no JOIN então precisa ser iniciadas, pois a proc de listagem se vazio precisa mandar null.
        #region Declaração de atributos
        private int _cdFechamento = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private int _nrAnoMesCompetencia = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdProcessoGrupo = int.MinValue;
        private int _nrSequencia = int.MinValue;
        private int _cdFuncionarioRevisor = int.MinValue;
        private int _cdFechamentoGrupoRevisao = int.MinValue;
        private DateTime _dtInicioFechamento = DateTime.MinValue;
        private DateTime _dtFinalFechamento = DateTime.MinValue;
        private DateTime _dtInicioProcessamento = DateTime.MinValue;
        private DateTime _dtFinalProcessamento = DateTime.MinValue;
        private DateTime _dtCompetencia = DateTime.MinValue;
        private DateTime _dtFechamento = DateTime.MinValue;
        private decimal _vlFaturamento = decimal.MinValue;
        private decimal _vlFaturamentoOriginal = decimal.MinValue;
        /// <summary>
        /// Unlike the other codes this one is a decimal, so its text inside dsIdentificador follows
        /// decimal formatting and keeps any scale the stored value carries.
        /// </summary>
        private decimal _cdGrupoRevisao = decimal.MinValue;
        private decimal _vlLimiteCorte = decimal.MinValue;
        /// <summary>
        /// Both enums start at None, the enum counterpart of the numeric sentinels, so a row whose
        /// column was never filled reads as None.
        /// </summary>
        private eFATFechamentoGrupoRevisaoFase _nrFechamentoGrupoRevisaoFase = eFATFechamentoGrupoRevisaoFase.None;
        private eFATFechamentoGrupoRevisaoAutorizacao _nrAguardandoAutorizacao = eFATFechamentoGrupoRevisaoAutorizacao.None;

        private string _dsRotulo = null;
        private string _dsNomeCliente = null;
        private string _dsTituloContrato = null;
        private string _dsTituloProcesso = null;
        private string _dsNomeFuncionarioRevisor = null;
        private bool _inUltimaRevisao = false;
        private bool _inRegistroDelegado = false;
        /// <summary>
        /// No column attribute points at this field; it is only set through GrupoRevisao and stays
        /// null until a caller attaches an object.
        /// </summary>
        private MFATFechamentoGrupoRevisao _GrupoRevisao = null;
        /// <summary>
        /// Nullable so that nrIdentificador can tell "never set" apart from any real int value,
        /// including 0.
        /// </summary>
        private int ? _nrIdentificador = null;
        private bool _flFinalizado = false;
        private int _nrSequenciaAtual = int.MinValue;
        #endregion

        [ColumnAttributes("nrAguardandoAutorizacao", typeof(eFATFechamentoGrupoRevisaoAutorizacao), false)]
        public eFATFechamentoGrupoRevisaoAutorizacao nrAguardandoAutorizacao
        {
            get { return this._nrAguardandoAutorizacao; }
            set { this._nrAguardandoAutorizacao = value; }
        }

        [ColumnAttributes("cdFechamento", typeof(int), false)]
        public int cdFechamento
        {
            get { return this._cdFechamento; }
            set { this._cdFechamento = value; }
        }

        [ColumnAttributes("cdFuncionario", typeof(int), false)]
        public int cdFuncionario
        {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value; }
        }

        [ColumnAttributes("nrAnoMesCompetencia", typeof(int), false)]
        public int nrAnoMesCompetencia
        {
            get { return this._nrAnoMesCompetencia; }
            set { this._nrAnoMesCompetencia = value; }
        }

        [ColumnAttributes("cdCliente", typeof(int), false)]
        public int cdCliente
        {
            get { return this._cdCliente; }
            set { this._cdCliente = value; }
        }

        [ColumnAttributes("cdContrato", typeof(int), false)]
        public int cdContrato
        {
            get { return this._cdContrato; }
            set { this._cdContrato = value; }
        }

        [NoAutoDataLayerFill]
        public int cdProcesso
        {
            // Maps a stored 0 to the int.MinValue sentinel and passes every other value through.
            // For example, a stored 0 reads as int.MinValue and 57 reads as 57. Writing here
            // stores the value unchanged, so cdProcessoGrupo will still show the 0.
            get { return (this._cdProcessoGrupo != 0 ? this._cdProcessoGrupo : int.MinValue); }
            set { this._cdProcessoGrupo = value; }
        }

        [ColumnAttributes("cdProcessoGrupo", typeof(int), false)]
        public int cdProcessoGrupo
        {
            get { return this._cdProcessoGrupo; }
            set { this._cdProcessoGrupo = value; }
        }

        [ColumnAttributes("cdFuncionarioRevisor", typeof(int), false)]
        public int cdFuncionarioRevisor
        {
            get { return this._cdFuncionarioRevisor; }
            set { this._cdFuncionarioRevisor = value; }
        }

        [ColumnAttributes("nrSequencia", typeof(int), false)]
        public int nrSequencia
        {
            get { return this._nrSequencia; }
            set { this._nrSequencia = value; }
        }

        [ColumnAttributes("nrSequenciaAtual", typeof(int), false)]
        public int nrSequenciaAtual
        {
            get { return this._nrSequenciaAtual; }
            set { this._nrSequenciaAtual = value; }
        }

        [ColumnAttributes("dtFechamento", typeof(DateTime), false)]
        public DateTime dtFechamento
        {
            get { return this._dtFechamento; }
            set { this._dtFechamento = value; }
        }

        [ColumnAttributes("dtInicioFechamento", typeof(DateTime), false)]
        public DateTime dtInicioFechamento
        {
            get { return this._dtInicioFechamento; }
            set { this._dtInicioFechamento = value; }
        }

        [ColumnAttributes("dtFinalFechamento", typeof(DateTime), false)]
        public DateTime dtFinalFechamento
        {
            get { return this._dtFinalFechamento; }
            set { this._dtFinalFechamento = value; }
        }


        [ColumnAttributes("dtInicioProcessamento", typeof(DateTime), false)]
        public DateTime dtInicioProcessamento
        {
            get { return this._dtInicioProcessamento; }
            set { this._dtInicioProcessamento = value; }
        }

        [ColumnAttributes("dtFinalProcessamento", typeof(DateTime), false)]
        public DateTime dtFinalProcessamento
        {
            get { return this._dtFinalProcessamento; }
            set { this._dtFinalProcessamento = value; }
        }

        [ColumnAttributes("dtCompetencia", typeof(DateTime), false)]
        public DateTime dtCompetencia
        {
            get { return this._dtCompetencia; }
            set { this._dtCompetencia = value; }
        }

        [ColumnAttributes("vlFaturamento", typeof(decimal), false)]
        public decimal vlFaturamento
        {
            get { return this._vlFaturamento; }
            set { this._vlFaturamento = value; }
        }

        [ColumnAttributes("flFinalizado", typeof(bool), false)]
        public bool flFinalizado
        {
            get { return this._flFinalizado; }
            set { this._flFinalizado = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlFaturamento_Grid
        {
            get
            {
                // Replaces the unset sentinel with 0.00m so the grid shows zero rather than
                // decimal.MinValue; a real stored value, negatives included, passes through
                // unchanged.
                return (this._vlFaturamento != decimal.MinValue ? this._vlFaturamento : 0.00m);
            }
        }

        [ColumnAttributes("vlFaturamentoOriginal", typeof(decimal), false)]
        public decimal vlFaturamentoOriginal
        {
            get { return this._vlFaturamentoOriginal; }
            set { this._vlFaturamentoOriginal = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlFaturamentoOriginal_Grid
        {
            get
            {
                // Does the same for the original amount: the sentinel becomes 0.00m and any other
                // value is returned as stored.
                return (this._vlFaturamentoOriginal != decimal.MinValue ? this._vlFaturamentoOriginal : 0.00m);
            }
        }

        /// <summary>
        /// The column type is declared as decimal here, which matches the decimal field behind it.
        /// </summary>
        [ColumnAttributes("cdGrupoRevisao", typeof(decimal), false)]
        public decimal cdGrupoRevisao
        {
            get { return this._cdGrupoRevisao; }
            set { this._cdGrupoRevisao = value; }
        }

        [ColumnAttributes("cdFechamentoGrupoRevisao", typeof(int), false)]
        public int cdFechamentoGrupoRevisao
        {
            get { return this._cdFechamentoGrupoRevisao; }
            set { this._cdFechamentoGrupoRevisao = value; }
        }

        [ColumnAttributes("dsRotulo", typeof(string), false)]
        public string dsRotulo
        {
            get { return this._dsRotulo; }
            set { this._dsRotulo = value; }
        }


        [ColumnAttributes("dsNomeCliente", typeof(string), false)]
        public string dsNomeCliente
        {
            get { return this._dsNomeCliente; }
            set { this._dsNomeCliente = value; }
        }


        [ColumnAttributes("dsTituloContrato", typeof(string), false)]
        public string dsTituloContrato
        {
            get { return this._dsTituloContrato; }
            set { this._dsTituloContrato = value; }
        }


        [ColumnAttributes("dsTituloProcesso", typeof(string), false)]
        public string dsTituloProcesso
        {
            get { return this._dsTituloProcesso; }
            set { this._dsTituloProcesso = value; }
        }

        [ColumnAttributes("dsNomeFuncionarioRevisor", typeof(string), false)]
        public string dsNomeFuncionarioRevisor
        {
            get { return this._dsNomeFuncionarioRevisor; }
            set { this._dsNomeFuncionarioRevisor = value; }
        }

        [ColumnAttributes("vlLimiteCorte", typeof(decimal), false)]
        public decimal vlLimiteCorte
        {
            get { return this._vlLimiteCorte; }
            set { this._vlLimiteCorte = value; }
        }

        [ColumnAttributes("inUltimaRevisao", typeof(bool), false)]
        public bool inUltimaRevisao
        {
            get { return this._inUltimaRevisao; }
            set { this._inUltimaRevisao = value; }
        }

        [ColumnAttributes("inRegistroDelegado", typeof(bool), false)]
        public bool inRegistroDelegado
        {
            get { return this._inRegistroDelegado; }
            set { this._inRegistroDelegado = value; }
        }
        
        [ColumnAttributes("nrFechamentoGrupoRevisaoFase", typeof(eFATFechamentoGrupoRevisaoFase), false)]
        public eFATFechamentoGrupoRevisaoFase nrFechamentoGrupoRevisaoFase
        {
            get { return this._nrFechamentoGrupoRevisaoFase; }
            set { this._nrFechamentoGrupoRevisaoFase = value; }
        }

        /// <summary>
        /// An auto-property with no sentinel, so it starts at 0 and inExistePagador stays false
        /// until a positive count is loaded.
        /// </summary>
        [ColumnAttributes("nrTotalPagadores", typeof(int), false)]
        public int nrTotalPagadores
        {
            get;
            set;
        }

        [NoAutoDataLayerFill]
        public bool inExistePagador
        {
            get { return this.nrTotalPagadores > 0; }
        }

        [NoAutoDataLayerFillAttribute]
        public string nrFechamentoGrupoRevisaoFaseText
        {
            // Passes the enum type and the member name, as given by ToString, to
            // BindListObject.Translate. An unset phase therefore sends the name "None".
            get { return BindListObject.Translate(typeof(eFATFechamentoGrupoRevisaoFase), this._nrFechamentoGrupoRevisaoFase.ToString()); }
        }

        [NoAutoDataLayerFill]
        public MFATFechamentoGrupoRevisao GrupoRevisao 
        {
            get { return this._GrupoRevisao; }
            set { this._GrupoRevisao = value; }
        }

        /// <summary>
        /// Especificamente na grid é utilizado para aplicação de maxType principalmente em rederização de textos de percentual
        /// </summary>
        [NoAutoDataLayerFill]
        public double pctVlFaturamentoRevisado
        {
            get
            {
                try
                {
                    // Clamps negative amounts to 0. The decimal.MinValue sentinel is negative, so
                    // an unset amount is treated exactly like a zero amount.
                    decimal faturado = this.vlFaturamento < 0 ? 0 : this.vlFaturamento;
                    decimal original = this.vlFaturamentoOriginal < 0 ? 0 : this.vlFaturamentoOriginal;

                    // Returns 100 whenever either side is unset, zero or negative. A result of 100
                    // therefore does not always mean the amount doubled.
                    if (faturado == 0 || original == 0)
                        return 100;

                    // Computes the percentage change from the original amount. For example, 110
                    // billed over 100 original gives (1.1 − 1) × 100 = 10, and 90 over 100 gives
                    // −10. A decimal division too large to represent throws OverflowException, and
                    // the catch then returns 100.
                    return Convert.ToDouble(((faturado / original) - 1) * 100);
                }
                catch (OverflowException) { return 100; }
            }
        }

        [NoAutoDataLayerFillAttribute]
        public string dsPctVlFaturamentoRevisado
        {
            get
            {
                try
                {
                    // Any amount still at its sentinel yields an empty string instead of a
                    // percentage.
                    if (this.vlFaturamento == decimal.MinValue || this.vlFaturamentoOriginal == decimal.MinValue)
                        return "";

                    // A zero on either side also yields an empty string; for a zero original this
                    // comes before the division, which would otherwise fail.
                    if (this.vlFaturamento == 0 || this.vlFaturamentoOriginal == 0)
                        return "";

                    // Negative amounts are not clamped here, unlike in pctVlFaturamentoRevisado.
                    // For example, 90 over 100 formats as "-10.00%". The group and decimal
                    // separators follow the current culture.
                    return string.Format("{0:#,##0.00}%", ((this.vlFaturamento / this.vlFaturamentoOriginal) - 1) * 100);
                }
                catch (OverflowException)
                {
                    // An overflowing division gives an empty string, not the 100 that the numeric
                    // version returns.
                    return "";
                }
            }
        }

        [NoAutoDataLayerFillAttribute]
        public string dsPeriodo
        {
            get
            {
                // Both closing dates must be set; if either one is still DateTime.MinValue, the
                // period text is empty.
                if (this._dtInicioFechamento == DateTime.MinValue || this._dtFinalFechamento == DateTime.MinValue)
                    return "";
                // ToShortDateString uses the current culture's short date pattern, so the text's
                // order and separators follow the machine's culture.
                return this._dtInicioFechamento.ToShortDateString() + " à " + this._dtFinalFechamento.ToShortDateString();
            }
        }

        [NoAutoDataLayerFillAttribute]
        public string dsIdentificador
        {
            // Joins the two codes with an underscore, for example 12 and 3 give "12_3". Unset
            // codes are not filtered out, so they show their sentinel values in the text.
            get { return this.cdFechamento.ToString() + "_" + this.cdGrupoRevisao.ToString(); }
        }

        /// <summary>
        /// Identificador único para a grid
        /// </summary>
        [NoAutoDataLayerFillAttribute]
        public int nrIdentificador
        {
            get
            {
                // When no value has been set, the instance's own hash code is returned; this class
                // does not override GetHashCode.
                if (!this._nrIdentificador.HasValue)
                    return this.GetHashCode();

                return this._nrIdentificador.Value;
            }
            set
            {
                // Once a value is assigned, the hash-code fallback no longer applies, and the int
                // setter gives no way to clear it again.
                this._nrIdentificador = value;
            }
        }
    }
}
