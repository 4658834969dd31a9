/*
 * Holds one row per client of TClienteNumeracao, keyed by cdCliente, with the three integer fields
 * nrUltimoNumeroProcesso, nrUltimoNumeroPasta and nrUltimoNumeroContrato. The class has no logic
 * of its own and only carries these values between callers and the data layer.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TClienteNumeracao")]
    [Serializable]
    public class MClienteNumeracao : IMessage
    {
        #region Variáveis
        /// <summary>
        /// Every field starts at Int32.MinValue, which callers must read as not set rather than as
        /// a real number; a new instance has no valid key until cdCliente is assigned.
        /// </summary>
        private int _cdCliente = Int32.MinValue;
        private int _nrUltimoNumeroProcesso = Int32.MinValue;
        private int _nrUltimoNumeroPasta = Int32.MinValue;
        private int _nrUltimoNumeroContrato = Int32.MinValue;
        #endregion

        public MClienteNumeracao()
        {
        }
        #region Propriedades

        [PrimaryKey]
        public Int32 cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        public Int32 nrUltimoNumeroProcesso
        {
            get { return _nrUltimoNumeroProcesso; }
            set { _nrUltimoNumeroProcesso = value; }
        }
        
        public Int32 nrUltimoNumeroPasta
        {
            get { return _nrUltimoNumeroPasta; }
            set { _nrUltimoNumeroPasta = value; }
        }
        
        public Int32 nrUltimoNumeroContrato
        {
            get { return _nrUltimoNumeroContrato; }
            set { _nrUltimoNumeroContrato = value; }
        }

        #endregion
    }
}
