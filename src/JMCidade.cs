/*
 * City record that Newtonsoft.Json binds to and from JSON by property name. CidadeId is the key
 * that the other JM records hold in their CidadeId.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages
{
    [JsonObject]
    public class JMCidade
    {
        public int CidadeId { get; set; }
        public string Nome { get; set; }
        public string CodigoMunicipio { get; set; }
        public string CodigoMunicipioCompleto { get; set; }
        public int UF { get; set; }
        public bool UsaCertificadoNFSe { get; set; }
        public bool AceitaVariosRPS { get; set; }
    }
}
