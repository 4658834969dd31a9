/*
 * Plain holder for dsCodigo, dsMotivo, cdCidade and isCampoLivre, using auto-properties, with no
 * interface and no table attribute.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    public class MMotivoCancelamentoNFSE{
        public string dsCodigo {get;set;}
        public string dsMotivo {get;set;}
        public int cdCidade {get;set;}
        public bool isCampoLivre {get;set;}
    }
}
