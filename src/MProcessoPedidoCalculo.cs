/*
 * Holds one calculation request for a case, mapped to TProcessoPedidoCalculo with cdPedidoCalculo
 * as its identity key. It stores a table id, calculation and inclusion dates, a data string, a
 * situation, a model id and three flags; vlCorrigidoAtualizado is flagged NoAutoDataLayerFill.
 * MProcessoResultadoCalculo rows carry a field of the same name, cdPedidoCalculo, and
 * MProcessoPedidoEResultadoCalculo pairs one request with an array of results.
 */
#region Usings

using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


#endregion

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcessoPedidoCalculo")]
    public class MProcessoPedidoCalculo : IMessage
    {
        #region Atributos

        #region cdProcessoPedidoCalculo -- esta é campo de incremento interno
        /// <summary>
        /// The field and property are named cdPedidoCalculo although the region label says
        /// cdProcessoPedidoCalculo; the property name is the one other code uses.
        /// </summary>
        int _cdPedidoCalculo = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdPedidoCalculo
        {
            get { return _cdPedidoCalculo; }
            set { _cdPedidoCalculo = value; }
        }
        #endregion

        #region cdTabela
        int _cdTabela = Int32.MinValue;
        public int cdTabela
        {
            get { return _cdTabela; }
            set { _cdTabela = value; }
        }
        #endregion

        #region dtCalculoIndice
        /// <summary>
        /// Both dates start at DateTime.MinValue until assigned.
        /// </summary>
        DateTime _dtCalculoIndice = DateTime.MinValue;
        public DateTime dtCalculoIndice
        {
            get { return _dtCalculoIndice; }
            set { _dtCalculoIndice = value; }
        }
        #endregion

        #region dtInclusao
        DateTime _dtInclusao = DateTime.MinValue;
        public DateTime dtInclusao
        {
            get { return _dtInclusao; }
            set { _dtInclusao = value; }
        }
        #endregion

        #region xmlDados
        /// <summary>
        /// A plain string, null until assigned; this class neither parses nor checks it.
        /// </summary>
        string _xmlDados = null;
        public string xmlDados
        {
            get { return _xmlDados; }
            set { _xmlDados = value; }
        }
        #endregion

        #region cdProcesso
        int _cdProcesso = Int32.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        #endregion

        #region nrSituacao
        /// <summary>
        /// Starts at None, and nrSituacaoText translates it.
        /// </summary>
        SituacaoDoPedidoCalculoMonetario _nrSituacao = SituacaoDoPedidoCalculoMonetario.None;
        public SituacaoDoPedidoCalculoMonetario nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        #endregion

        #region cdModeloCalculo
        /// <summary>
        /// Starts at Int32.MinValue, like every id here.
        /// </summary>
        int _cdModeloCalculo = Int32.MinValue;
        public int cdModeloCalculo
        {
            get { return _cdModeloCalculo; }
            set { _cdModeloCalculo = value; }
        }
        #endregion

        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            // BindListObject is written fully qualified because this file has no using for
            // TORMETO.Framework.Windows.Forms. The enum name is passed with its type and computed
            // on each read.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDoPedidoCalculoMonetario), nrSituacao.ToString()); }
        }

          #region inManterAtualizado
        bool _inManterAtualizado = false;
        /// <summary>
        /// O resultado do pedido de calculo deve ser mantido atualizado atraves do jurídico em lote +
        /// </summary>
        public bool inManterAtualizado
        {
            get { return _inManterAtualizado; }
            set { _inManterAtualizado = value; }
        }
        #endregion


        #region vlCorrigidoAtualizado
        /// <summary>
        /// -1 is the starting value, which keeps an unassigned amount apart from zero.
        /// </summary>
        decimal _vlCorrigidoAtualizado = -1;
        [NoAutoDataLayerFill]
        public decimal vlCorrigidoAtualizado
        {
            get { return _vlCorrigidoAtualizado; }
            set { _vlCorrigidoAtualizado = value; }
        }
        #endregion


        #region inUsaValoresProcesso
        /// <summary>
        /// A plain flag that starts false; nothing in this class reads it.
        /// </summary>
        bool _inUsaValoresProcesso = false;
        public bool inUsaValoresProcesso
        {
            get { return _inUsaValoresProcesso; }
            set { _inUsaValoresProcesso = value; }
        }
        #endregion

        #region inUltimoCalculadoProcesso
        bool _inUltimoCalculadoProcesso = false;
        /// <summary>
        /// Este cálculo foi marcado como o último cálculo no lote do processo?
        /// </summary>
        public bool inUltimoCalculadoProcesso
        {
            get { return _inUltimoCalculadoProcesso; }
            set { _inUltimoCalculadoProcesso = value; }
        }
        #endregion

        #endregion
    }
}
