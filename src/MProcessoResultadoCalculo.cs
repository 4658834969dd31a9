/*
 * Holds one result of a calculation request, mapped to TProcessoResultadoCalculo with
 * cdResultadoCalculo as its identity key and cdPedidoCalculo naming the request it belongs to. It
 * stores an inclusion date and a result string. The two totals are flagged NoAutoDataLayerFill and
 * start at -1.
 */
#region Usings

using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;

#endregion

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcessoResultadoCalculo")]
    public class MProcessoResultadoCalculo : IMessage
    {
        #region Atributos

        #region cdProcessoResultadoCalculo -- esta é campo de incremento interno
        int _cdResultadoCalculo = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdResultadoCalculo
        {
            get { return _cdResultadoCalculo; }
            set { _cdResultadoCalculo = value; }
        }
        #endregion

        #region cdProcessoPedidoCalculo
        /// <summary>
        /// Has the same name as the key of MProcessoPedidoCalculo; nothing here checks that such a
        /// request exists.
        /// </summary>
        int _cdPedidoCalculo = Int32.MinValue;
        public int cdPedidoCalculo
        {
            get { return _cdPedidoCalculo; }
            set { _cdPedidoCalculo = value; }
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

        #region xmlResultado
        /// <summary>
        /// Has no initializer, so by the language default it starts null, the same as an explicit
        /// null.
        /// </summary>
        string _xmlResultado;
        public string xmlResultado
        {
            get { return _xmlResultado; }
            set { _xmlResultado = value; }
        }
        #endregion

        #region vlTotal
        decimal _vlTotal = -1;
        [NoAutoDataLayerFill]
        public decimal vlTotal
        {
            get { return _vlTotal; }
            set { _vlTotal = value; }
        }
        #endregion

        #region vlTotalCalculado
        decimal _vlTotalCalculado = -1;
        [NoAutoDataLayerFill]
        public decimal vlTotalCalculado
        {
            get { return _vlTotalCalculado; }
            set { _vlTotalCalculado = value; }
        }
        #endregion

        #endregion
    }
}
