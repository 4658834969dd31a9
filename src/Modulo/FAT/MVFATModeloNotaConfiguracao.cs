/*
 * Maps rows of VFATModeloNotaConfiguracao. Each row pairs a note model configuration code with a
 * language code, a model domain code and its description, a standard text, a parameterised text
 * and the int inCustomizado. No property carries PrimaryKey or Identity, unlike the table records
 * beside it, so nothing here names a key column. cdModeloNotaConfiguracao is the same code that
 * MFATModeloNotaConfiguracaoAdicionaisBase stores.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Tabela no banco de dados: VFATModeloNotaConfiguracao
    /// </summary>
    [Serializable]
    [DefaultTableName("VFATModeloNotaConfiguracao")]
    public class MVFATModeloNotaConfiguracao : TORMETO.Framework.IMessage
    {
        public int cdModeloNotaConfiguracao
        {
            get
            {
                return _cdModeloNotaConfiguracao;
            }

            set
            {
                _cdModeloNotaConfiguracao = value;
            }
        }

        public int cdIdioma
        {
            get
            {
                return _cdIdioma;
            }

            set
            {
                _cdIdioma = value;
            }
        }

        public int cdModeloNotaDominio
        {
            get
            {
                return _cdModeloNotaDominio;
            }

            set
            {
                _cdModeloNotaDominio = value;
            }
        }

        public string dsModeloNotadominio
        {
            get
            {
                return _dsModeloNotadominio;
            }

            set
            {
                _dsModeloNotadominio = value;
            }
        }

        public string dsTextoPadrao
        {
            get
            {
                return _dsTextoPadrao;
            }

            set
            {
                _dsTextoPadrao = value;
            }
        }

        public string dsTextoParametrizado
        {
            get
            {
                return _dsTextoParametrizado;
            }

            set
            {
                _dsTextoParametrizado = value;
            }
        }

        /// <summary>
        /// Held as an int rather than a bool and defaulting to int.MinValue, so an unset value
        /// differs from any 0 or 1 that is stored.
        /// </summary>
        public int inCustomizado
        {
            get
            {
                return _inCustomizado;
            }

            set
            {
                _inCustomizado = value;
            }
        }

        /// <summary>
        /// Codes start at int.MinValue and the three strings at null until they are loaded.
        /// </summary>
        private int _cdModeloNotaConfiguracao = int.MinValue;
        private int _cdIdioma = int.MinValue;
        private int _cdModeloNotaDominio = int.MinValue;
        private string _dsModeloNotadominio;
        private string _dsTextoPadrao;
        private string _dsTextoParametrizado;
        private int _inCustomizado = int.MinValue;
    }
}
