/*
 * Holds SMTP server settings for table TEMLServidorSMTP: an identity key, a server type, a host, a
 * login, a password, a port and whether SSL is used. Each property only stores and returns its
 * field.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TEMLServidorSMTP")]
    public class MEMLServidorSMTP : IMessage
    {
        /// <summary>
        /// No field has an initializer. The key and nrPort start at 0, inSsl at false, the strings
        /// at null, and nrTipo at the eTipoServidorEmail zero value.
        /// </summary>
        private int _cdServidorSMTP;
        private eTipoServidorEmail _nrTipo;
        private string _dsSMTPServer;
        private string _dsLoginSMTPServer;
        /// <summary>
        /// The password is held as given, and this class does not transform it.
        /// </summary>
        private string _dsSenhaSMTPServer;
        /// <summary>
        /// Int32 is the same type as int. The port has no range check here, so any integer is
        /// accepted.
        /// </summary>
        private Int32 _nrPort;
        private bool _inSsl;

        [PrimaryKey()]
        [Identity()]
        public int cdServidorSMTP
        {
            get
            {
                return _cdServidorSMTP;
            }
            set
            {
                _cdServidorSMTP = value;
            }
        }

        public eTipoServidorEmail nrTipo
        {
            get
            {
                return _nrTipo;
            }
            set
            {
                _nrTipo = value;
            }
        }

        public string dsSMTPServer
        {
            get
            {
                return _dsSMTPServer;
            }
            set
            {
                _dsSMTPServer = value;
            }
        }

        public string dsLoginSMTPServer
        {
            get
            {
                return _dsLoginSMTPServer;
            }
            set
            {
                _dsLoginSMTPServer = value;
            }
        }

        public string dsSenhaSMTPServer
        {
            get
            {
                return _dsSenhaSMTPServer;
            }
            set
            {
                _dsSenhaSMTPServer = value;
            }
        }

        public Int32 nrPort
        {
            get
            {
                return _nrPort;
            }
            set
            {
                _nrPort = value;
            }
        }

        public bool inSsl
        {
            get
            {
                return _inSsl;
            }
            set
            {
                _inSsl = value;
            }
        }
    }
}
