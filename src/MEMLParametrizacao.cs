/*
 * Holds an email parametrization row for table TEMLParametrizacao: an identity key, a subject, a
 * body and a type of eTipoConfiguracaoEmail. Each property only stores and returns its field.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TEMLParametrizacao")]
    public class MEMLParametrizacao : IMessage
    {
        /// <summary>
        /// Unlike most classes here, no field has an initializer. The key starts at 0 rather than
        /// int.MinValue, the strings start at null, and nrTipo starts at the enum's zero value.
        /// </summary>
        private int _cdParametrizacaoEmail;
        private string _dsAssunto;
        private string _dsCorpo;
        private eTipoConfiguracaoEmail _nrTipo;

        [PrimaryKey()]
        [Identity()]
        public int cdParametrizacaoEmail
        {
            get
            {
                return _cdParametrizacaoEmail;
            }
            set
            {
                _cdParametrizacaoEmail = value;
            }
        }

        public string dsAssunto
        {
            get
            {
                return _dsAssunto;
            }
            set
            {
                _dsAssunto = value;
            }
        }

        public string dsCorpo
        {
            get
            {
                return _dsCorpo;
            }
            set
            {
                _dsCorpo = value;
            }
        }

        public eTipoConfiguracaoEmail nrTipo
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
    }
}
