/*
 * Holds one billing title from table TTituloCobranca, together with computed display text. A title
 * can point to a parent through cdTituloCobrancaPai with a lead time in days, and it can carry its
 * subtasks and process types as arrays that the caller assigns. dtInativacao set to
 * DateTime.MinValue means the title is active, and dsSituacaoText shows this.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    #region MTituloCobranca
    [DefaultTableName("TTituloCobranca")]
    [Serializable]
    public class MTituloCobranca 
        : TORMETO.Framework.IMessage   
    {
        #region Fixed Fields
        private int _cdTituloCobranca  = int.MinValue;
        private TipoEventoDeCobranca _nrTipoCobrancaEvento  = TipoEventoDeCobranca.None;
        private int _cdEscritorio = int.MinValue;
        /// <summary>
        /// Refers to another MTituloCobranca row. int.MinValue means the title has no parent.
        /// </summary>
        private int _cdTituloCobrancaPai = int.MinValue;
        private int _nrPrecedenciaAoPaiEmDias = int.MinValue;
        private int _cdArea = int.MinValue;
        private DateTime _dtInativacao = DateTime.MinValue;
        private string _dsTitulo = null;
        private int _nrQuantidadeDias = int.MinValue;
        /// <summary>
        /// Int32.MinValue is the same value as int.MinValue, the unset marker used elsewhere.
        /// </summary>
        private int _nrHorasParaExecucao = Int32.MinValue;
        private TipoVinculoComDocumento _nrTipoVinculoComDocumento = TipoVinculoComDocumento.None;
        #endregion

        #region Supports Relationships Fields
        /// <summary>
        /// Child titles are held in memory only. The property that exposes them has no backing
        /// column, and the array stays null until assigned.
        /// </summary>
        private MTituloCobranca[] _SubTarefas = null;
        #endregion

        #region Properties
        [PrimaryKey]
        [Identity]
        public int cdTituloCobranca
        {
            get { return _cdTituloCobranca; }
            set { _cdTituloCobranca = value; }
        }

        public DateTime dtInativacao
        {
            get { return _dtInativacao; }
            set { _dtInativacao = value; }
        }  

        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }
       
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }
        public TipoEventoDeCobranca nrTipoCobrancaEvento
        {
            get { return _nrTipoCobrancaEvento; }
            set { _nrTipoCobrancaEvento = value; }
        }
        [NoAutoDataLayerFillAttribute()]
        public string nrTipoCobrancaEventoText
        {
            get
            {
                return BindListObject.Translate(typeof(TipoEventoDeCobranca), nrTipoCobrancaEvento.ToString());
            }
        }
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public int cdTituloCobrancaPai
        {
            get { return _cdTituloCobrancaPai; }
            set { _cdTituloCobrancaPai = value; }
        }

        public int nrPrecedenciaAoPaiEmDias
        {
            get { return _nrPrecedenciaAoPaiEmDias; }
            set { _nrPrecedenciaAoPaiEmDias = value; }
        }

        public string dsLinkEntrevistaTemplate { get; set; }

        [NoAutoDataLayerFillAttribute()]
        public string nrPrecedenciaAoPaiEmDiasText
        {
            get
            {
                // Every negative value prints "-", and that includes the unset marker
                // int.MinValue. Zero prints "0" and 7 prints "7".
                if (this._nrPrecedenciaAoPaiEmDias < 0)
                    return "-";
                else
                    return this._nrPrecedenciaAoPaiEmDias.ToString();
            }
        }

        [NoAutoDataLayerFillAttribute()]
        public MTituloCobranca[] SubTarefas
        {
            get { return _SubTarefas; }
            set { _SubTarefas = value; }
        }

        [NoAutoDataLayerFillAttribute()]
        public string dsSituacaoText
        {
            get
            {
                // An inactivation date left at DateTime.MinValue means the title is active. Any
                // other date prints as day/month/year with hours and minutes after a fixed
                // Portuguese prefix.
                if (this._dtInativacao == DateTime.MinValue)
                    return "Ativo";

                return "Inativado em - " + string.Format("{0:dd/MM/yyyy HH:mm}", dtInativacao).ToString();
            }
        }

        public int nrQuantidadeDias
        {
            get { return _nrQuantidadeDias; }
            set { _nrQuantidadeDias = value; }
        }

        public bool isDiasCorridos { get; set; }

        public int nrHorasParaExecucao
        {
            get { return _nrHorasParaExecucao; }
            set { _nrHorasParaExecucao = value; }
        }

        public TipoVinculoComDocumento nrTipoVinculoComDocumento
        {
            get { return _nrTipoVinculoComDocumento; }
            set { _nrTipoVinculoComDocumento = value; }
        }

        public string dsIdentificadorDocumento { get; set; }

        [NoAutoDataLayerFillAttribute()]
        public MTituloCobrancaTipoProcesso[] TiposProcesso { get; set; }

        #endregion
    }
    #endregion
}
