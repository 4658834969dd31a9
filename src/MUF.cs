/*
 * Holds one state record from table TSISUF as a string code and a name. The class carries the
 * Nolock mark.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    #region MUF
    [DefaultTableName("TSISUF")]
    [Serializable]
    [Nolock()]
    public class MUF : TORMETO.Framework.IMessage
    {
        #region Fixed Fields
        private string _cdUF          = null;
        private string _dsNome       = null;
        #endregion

        #region Customized Properties

        /// <summary>
        /// The code is a string that starts as null, and it carries no PrimaryKey mark, unlike the
        /// keyed messages in these files.
        /// </summary>
        public string cdUF
        {
            get { return _cdUF; }
            set { _cdUF = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        #endregion
    }
    #endregion
}
