/*
 * Carries a record tagged with table TModeloCalculo: an identity key, a table-name string, an XML
 * text payload and a parameters object. Every property only stores and returns its backing field.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableNameAttribute("TModeloCalculo")]
    public class MModeloCalculo : IMessage
    {
        /// <summary>
        /// Stays int.MinValue until assigned, so an unsaved instance does not read as key 0.
        /// </summary>
        private int _cdModeloCalculo = int.MinValue;
        private string _dsNomeTabela;
        private string _xmlDados;

        [PrimaryKeyAttribute(), IdentityAttribute()]
        public int cdModeloCalculo
        {
            set { _cdModeloCalculo = value; }
            get { return _cdModeloCalculo; }
        }

        public string dsNomeTabela
        {
            set { _dsNomeTabela = value; }
            get { return _dsNomeTabela; }
        }

        public string xmlDados
        {
            set { _xmlDados = value; }
            get { return _xmlDados; }
        }

        private Messages.Calculos.MTabelaCalculoParametros _parametros;
        /// <summary>
        /// Marked NoAutoDataLayerFill. Nothing here builds it from xmlDados, so it stays null until
        /// a caller assigns it.
        /// </summary>
        [NoAutoDataLayerFill()]
        public Messages.Calculos.MTabelaCalculoParametros parametros
        {
            set { _parametros = value; }
            get { return _parametros; }
        }
    }
}
