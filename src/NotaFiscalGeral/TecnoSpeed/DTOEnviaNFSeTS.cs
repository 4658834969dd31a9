/*
 * Plain holder for five string values, Grupo, CNPJ, NomeCidade, Arquivo and Encode, with no logic
 * or validation.
 */
namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    public class DTOEnviaNFSeTS
    {
        public string Grupo { get; set; }
        public string CNPJ { get; set; }
        public string NomeCidade { get; set; }
        public string Arquivo { get; set; }
        public string Encode { get; set; }
    }
}
