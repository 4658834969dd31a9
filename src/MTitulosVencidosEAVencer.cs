/*
 * Groups two arrays of invoice installments, one for overdue titles and one for titles still to
 * fall due, into one serializable message. The class has no table name or key, and both arrays
 * stay null until a caller assigns them.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    #region MTitulosVencidosEAVencer

    [Serializable]
    public class MTitulosVencidosEAVencer 
        : IMessage
    {
        #region Fields
        /// <summary>
        /// The two arrays are independent. Neither is checked against the other, and either can be
        /// null.
        /// </summary>
        private MParcelaFatura[] _TitulosVencidos = null;
        private MParcelaFatura[] _TitulosAVencer = null;
        #endregion

        #region Properties
        public MParcelaFatura[] TitulosVencidos
        {
            get { return _TitulosVencidos; }
            set { _TitulosVencidos = value; }
        }
        public MParcelaFatura[] TitulosAVencer
        {
            get { return _TitulosAVencer; }
            set { _TitulosAVencer = value; }
        }
        #endregion
    }

    #endregion
}
