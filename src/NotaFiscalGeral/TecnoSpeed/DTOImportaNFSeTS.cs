/*
 * Plain holder with the same five string properties as DTOEnviaNFSeTS: Grupo, CNPJ, NomeCidade,
 * Arquivo and Encode, and no logic.
 */
namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    public class DTOImportaNFSeTS
    {
        public string Grupo { get; set; }
        public string CNPJ { get; set; }
        public string NomeCidade { get; set; }
        public string Arquivo { get; set; }
        public string Encode { get; set; }
    }

}
