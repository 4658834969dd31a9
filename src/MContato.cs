using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TContato")]
    public class MContato:IMessage
    {
        /// <summary>
        /// The numeric fields start at Int32.MinValue, meaning not informed. They must be checked
        /// for that before they are formatted.
        /// </summary>
        private int _cdContato=Int32.MinValue;
        private int _cdPessoaJuridica=Int32.MinValue;
        private string _dsNome;
        private string _dsCargo;
        private int _nrDDD=Int32.MinValue;
        private int _nrTelefone=Int32.MinValue;
        private int _nrExtensao=Int32.MinValue;
        private int _nrCodigoPais = Int32.MinValue;
        /// <summary>
        /// New contacts start flagged as already migrated.
        /// </summary>
        private bool _inMigradoParaNovosContatos = true;
        private string _dsEmail;

        /// <summary>
        /// Chave primária autoincremental, que identifica unicamente um contato.
        /// </summary>
        [PrimaryKey()]
        [Identity()]
        public int cdContato
        {
            get
            {
                return _cdContato;
            }
            set
            {
                _cdContato = value;
            }
        }
        /// <summary>
        /// O código da pessoa jurídica a que pertence este contato.
        /// </summary>
        public int cdPessoaJuridica
        {
            get
            {
                return _cdPessoaJuridica;
            }
            set
            {
                _cdPessoaJuridica = value;
            }
        }
        /// <summary>
        /// Nome do contato.
        /// </summary>
        public string dsNome
        {
            get
            {
                return _dsNome;
            }
            set
            {
                _dsNome = value;
            }
        }
        /// <summary>
        /// Cargo do contato na pessoa jurídica ao qual pertence.
        /// </summary>
        public string dsCargo
        {
            get
            {
                return _dsCargo;
            }
            set
            {
                _dsCargo = value;
            }
        }
        /// <summary>
        /// Informa o número do DDD, caso possua.
        /// </summary>
        public int nrDDD
        {
            get
            {
                return _nrDDD;
            }
            set
            {
                _nrDDD = value;
            }
        }

        /// <summary>
        /// Defaults to true, so an object built in code counts as migrated until the flag is set
        /// otherwise.
        /// </summary>
        public bool inMigradoParaNovosContatos
        {
            get
            {
                return _inMigradoParaNovosContatos;
            }
            set
            {
                _inMigradoParaNovosContatos = value;
            }
        }

        /// <summary>
        /// Informa o numero do código nacional do país.
        /// </summary>
        public int nrCodigoPais
        {
            get
            {
                return _nrCodigoPais;
            }
            set
            {
                _nrCodigoPais = value;
            }
        }
        /// <summary>
        /// Informa o número do telefone principal.
        /// </summary>
        public int nrTelefone
        {
            get
            {
                return _nrTelefone;
            }
            set
            {
                _nrTelefone = value;
            }
        }
        /// <summary>
        /// Informa o número do ramal, caso possua.
        /// </summary>
        public int nrExtensao
        {
            get
            {
                return _nrExtensao;
            }
            set
            {
                _nrExtensao = value;
            }
        }
        /// <summary>
        /// Informa o email do contato na pessoa jurídica.
        /// </summary>
        public string dsEmail
        {
            get
            {
                return _dsEmail;
            }
            set
            {
                _dsEmail = value;
            }
        }

        /// <summary>
        /// Retorna o DDD do campo nrDDD
        /// </summary>
        [NoAutoDataLayerFill()]
        public string DDDContato
        {
            get
            {
                if(nrDDD != int.MinValue)
                    return nrDDD.ToString();
                return "";
            }
        }
    }

    /// <summary>
    /// Second mapping of TContato under the alias TContato2.
    /// </summary>
    [DefaultTableName("TContato", "TContato2")]
    public class _MContato:MContato {
    }
}
