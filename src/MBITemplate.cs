/*
 * Template record kept in table TBITemplate: an integer primary key, a cdEscritorio code, a name
 * and a URL.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableNameAttribute("TBITemplate")]
    public class MBITemplate: TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Both integer codes start at Int32.MinValue, so a new template has no key yet. Unlike the
        /// report rows, no property here carries ColumnAttributes.
        /// </summary>
        private int _cdBITemplate = Int32.MinValue;
        private int _cdEscritorio = Int32.MinValue;
        private string _dsNome;
        private string _dsUrl;

        [PrimaryKeyAttribute()]
        public int cdBITemplate
        {
            get { return _cdBITemplate; }
            set { _cdBITemplate = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        public string dsUrl
        {
            get { return _dsUrl; }
            set { _dsUrl = value; }
        }
    }
}
