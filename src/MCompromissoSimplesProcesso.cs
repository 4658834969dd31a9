/*
 * Reads only the process code and start time from TCompromisso rows, as a narrow view with no
 * primary key declared. Both fields start at MinValue, which stands for not set.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TCompromisso")]
    [Serializable]
    public class MCompromissoSimplesProcesso : IMessage
    {
        #region Variáveis
        private int _cdProcesso = Int32.MinValue;
        private DateTime _hrInicio = DateTime.MinValue;
        #endregion

        public MCompromissoSimplesProcesso()
        {
        }
        #region Propriedades

        public Int32 cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public DateTime hrInicio
        {
            get { return _hrInicio; }
            set { _hrInicio = value; }
        }
        #endregion
    }
}
