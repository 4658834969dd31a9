/*
 * Maps just the process id and its parent-process id from TProcesso, with no joins. This lets
 * callers read the parent and child links between processes.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Serializable]
    public class MProcessoPaiEFilho : IMessage
    {
        #region Construtores...

        public MProcessoPaiEFilho()
        {

        }

        #endregion

        #region Propriedades...

        private int _cdProcesso = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        /// <summary>
        /// Starts at Int32.MinValue, like the key.
        /// </summary>
        private int _cdProcessoPai = Int32.MinValue;
        public int cdProcessoPai
        {
            get { return _cdProcessoPai; }
            set { _cdProcessoPai = value; }
        }

        #endregion
    }
}
