/*
 * Holds one entry line of a billing close under review: codes for the entry, the close, the hours
 * sheet, the billing rule, the client, contract and cdProcesso, plus currency, rule type, due
 * date, amounts, labels, note text and flags. Every field starts at a sentinel (int.MinValue,
 * DateTime.MinValue, decimal.MinValue, None, null or false) so that columns left empty read as
 * unset. Each public property maps to a ColumnAttributes entry named like itself. ToString gives a
 * short text made of the entry code, the hours sheet code, the note and the rule type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Serializable takes in every private field, including the enum-typed currency, rule type and
    /// questioning state.
    /// </summary>
    [Serializable]
    public class MFATRevisaoFaturaPadrao : IMessage
    {
        // Tem que iniciar as variaveis por causa do left join com FAT_GRUPOSREVISAO, pois pode retornar nulo nos campos.
        #region Declaração de atributos
        private int _cdFechamentoLancamento = int.MinValue;
        private int _nrSequencia = int.MinValue;
        private int _cdFechamento = int.MinValue;
        private int _cdPlanilhaHoras = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private int _nrRecorrencia = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdProcesso = int.MinValue;
        /// <summary>
        /// The three enum fields start at None, which plays the role the numeric sentinels play for
        /// the int fields.
        /// </summary>
        private Moeda _cdMoeda = Moeda.None;
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;
        private eFATRevisaoFaturaQuestionamentoTransferencia _nrQuestionamentoTranferencia = eFATRevisaoFaturaQuestionamentoTransferencia.None;
        private DateTime _dtVencimento = DateTime.MinValue;
        /// <summary>
        /// The three amounts start at decimal.MinValue. A reader has to compare against that
        /// sentinel before summing or showing them, because this class has no grid properties that
        /// replace it.
        /// </summary>
        private decimal _vlLancamento = decimal.MinValue;
        private decimal _vlMoedaConsolidada = decimal.MinValue;
        private decimal _vlMoedaConsolidadaOriginal = decimal.MinValue;

        private string _dsNomeMoeda = null;
        private string _dsSigla = null;
        private string _dsTituloProcesso = null;
        private string _dsTextoNota = null;
        /// <summary>
        /// Plain bools have no unset state, so an empty column and an explicit false both read as
        /// false.
        /// </summary>
        private bool _inExcluido = false;
        private bool _inFaturavel = false;
        #endregion

        [ColumnAttributes("nrQuestionamentoTranferencia", typeof(eFATRevisaoFaturaQuestionamentoTransferencia), false)]
        public eFATRevisaoFaturaQuestionamentoTransferencia nrQuestionamentoTranferencia
        {
            get { return this._nrQuestionamentoTranferencia; }
            set { this._nrQuestionamentoTranferencia = value; }
        }

        [ColumnAttributes("cdFechamentoLancamento", typeof(int), false)]
        public int cdFechamentoLancamento
        {
            get { return this._cdFechamentoLancamento; }
            set { this._cdFechamentoLancamento = value; }
        }

        /// <summary>
        /// The column is declared as int while the property is the Moeda enum; the stored number
        /// must match a Moeda member's underlying value, and a number with no matching member still
        /// fits in the enum without an error.
        /// </summary>
        [ColumnAttributes("cdMoeda", typeof(int), false)]
        public Moeda cdMoeda
        {
            get { return this._cdMoeda; }
            set { this._cdMoeda = value; }
        }

        [ColumnAttributes("nrSequencia", typeof(int), false)]
        public int nrSequencia
        {
            get { return this._nrSequencia; }
            set { this._nrSequencia = value; }
        }

        [ColumnAttributes("cdFechamento", typeof(int), false)]
        public int cdFechamento
        {
            get { return this._cdFechamento; }
            set { this._cdFechamento = value; }
        }

        [ColumnAttributes("cdPlanilhaHoras", typeof(int), false)]
        public int cdPlanilhaHoras
        {
            get { return this._cdPlanilhaHoras; }
            set { this._cdPlanilhaHoras = value; }
        }

        [ColumnAttributes("cdRegraCobranca", typeof(int), false)]
        public int cdRegraCobranca
        {
            get { return this._cdRegraCobranca; }
            set { this._cdRegraCobranca = value; }
        }

        [ColumnAttributes("nrRecorrencia", typeof(int), false)]
        public int nrRecorrencia
        {
            get { return this._nrRecorrencia; }
            set { this._nrRecorrencia = value; }
        }

        /// <summary>
        /// The same int column to enum arrangement applies to the rule type: the number read must
        /// correspond to a TipoDeRegraDeCobranca member.
        /// </summary>
        [ColumnAttributes("nrTipo", typeof(int), false)]
        public TipoDeRegraDeCobranca nrTipo
        {
            get { return this._nrTipo; }
            set { this._nrTipo = value; }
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

        [ColumnAttributes("cdProcesso", typeof(int), false)]
        public int cdProcesso
        {
            get { return this._cdProcesso; }
            set { this._cdProcesso = value; }
        }

        [ColumnAttributes("dtVencimento", typeof(DateTime), false)]
        public DateTime dtVencimento
        {
            get { return this._dtVencimento; }
            set { this._dtVencimento = value; }
        }

        [ColumnAttributes("vlLancamento", typeof(decimal), false)]
        public decimal vlLancamento
        {
            get { return this._vlLancamento; }
            set { this._vlLancamento = value; }
        }

        [ColumnAttributes("vlMoedaConsolidada", typeof(decimal), false)]
        public decimal vlMoedaConsolidada
        {
            get { return this._vlMoedaConsolidada; }
            set { this._vlMoedaConsolidada = value; }
        }

        [ColumnAttributes("vlMoedaConsolidadaOriginal", typeof(decimal), false)]
        public decimal vlMoedaConsolidadaOriginal
        {
            get { return this._vlMoedaConsolidadaOriginal; }
            set { this._vlMoedaConsolidadaOriginal = value; }
        }

        [ColumnAttributes("dsNomeMoeda", typeof(string), false)]
        public string dsNomeMoeda
        {
            get { return this._dsNomeMoeda; }
            set { this._dsNomeMoeda = value; }
        }


        [ColumnAttributes("dsSigla", typeof(string), false)]
        public string dsSigla
        {
            get { return this._dsSigla; }
            set { this._dsSigla = value; }
        }


        [ColumnAttributes("dsTituloProcesso", typeof(string), false)]
        public string dsTituloProcesso
        {
            get { return this._dsTituloProcesso; }
            set { this._dsTituloProcesso = value; }
        }


        [ColumnAttributes("dsTextoNota", typeof(string), false)]
        public string dsTextoNota
        {
            get { return this._dsTextoNota; }
            set { this._dsTextoNota = value; }
        }

        [ColumnAttributes("inExcluido", typeof(bool), false)]
        public bool inExcluido
        {
            get { return this._inExcluido; }
            set { this._inExcluido = value; }
        }

        [ColumnAttributes("inFaturavel", typeof(bool), false)]
        public bool inFaturavel
        {
            get { return this._inFaturavel; }
            set { this._inFaturavel = value; }
        }

        public override string ToString()
        {
            // Unset codes print as -2147483648 (int.MinValue), a null note prints as an empty
            // string, and the rule type prints as its enum member name, or as a plain number when
            // the value has no named member.
            return String.Format("cdFechamentoLancamento: {0}, cdPlanilhaHoras: {1}, dsTextoNota: {2}, nrTipo: {3}", this.cdFechamentoLancamento, this.cdPlanilhaHoras, this.dsTextoNota, this.nrTipo);
        }
    }
}
