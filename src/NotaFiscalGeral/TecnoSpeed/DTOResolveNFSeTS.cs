/*
 * Plain holder for Grupo, CNPJ, NomeCidade, Handle and encode, with encode spelled in lowercase as
 * it stands.
 */
namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    public class DTOResolveNFSeTS
    {
        public string Grupo { get; set; }
        public string CNPJ { get; set; }
        public string NomeCidade { get; set; }
        public string Handle { get; set; }
        public string encode { get; set; }
    }
}
