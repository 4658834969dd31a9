/*
 * Holds one TGrupoDeContratoParaFaturamento row, a named group, along with an MCLIContrato array
 * that is marked NoAutoDataLayerFill and stays null until a caller assigns it.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// XmlInclude and SoapInclude register MCLIContratoBase and MCLIContrato with the XML and SOAP
    /// serializers, so those types are known when a group is serialized with its Contratos.
    /// </summary>
    [DefaultTableName("TGrupoDeContratoParaFaturamento")]
    [XmlInclude(typeof(TORMETO.LawOffice.Messages.MCLIContratoBase))]
    [XmlInclude(typeof(TORMETO.LawOffice.Messages.MCLIContrato))]
    [SoapInclude(typeof(TORMETO.LawOffice.Messages.MCLIContratoBase))]
    [SoapInclude(typeof(TORMETO.LawOffice.Messages.MCLIContrato))]
    public class MGrupoDeContratoParaFaturamento : IMessage
    {
        private int _cdGrupoDeContratoParaFaturamento = Int32.MinValue;
        private string _dsNome;
        private MCLIContrato[] _contratos;

        [PrimaryKey, Identity]
        public int cdGrupoDeContratoParaFaturamento
        {
            get { return _cdGrupoDeContratoParaFaturamento; }
            set { _cdGrupoDeContratoParaFaturamento = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        [NoAutoDataLayerFill]
        public MCLIContrato[] Contratos
        {
            get { return _contratos; }
            set { _contratos = value; }
        }
    }
}
