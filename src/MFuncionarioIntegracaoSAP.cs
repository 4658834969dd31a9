/*
 * Extends MFuncionario with one string, dsCodigoCargoSAP, marked NoAutoDataLayerFill and null
 * until a caller assigns it.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    public class MFuncionarioIntegracaoSAP : MFuncionario
    {
        [NoAutoDataLayerFill]
        public string dsCodigoCargoSAP { get; set; }
    }
}
