/*
 * Plain holder for five string values, Grupo, CNPJ, NomeCidade, Handle and Encode, with no logic
 * or validation.
 */
namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    public class DTODescartaNFSeTS
    {
        public string Grupo { get; set; }
        public string CNPJ { get; set; }
        public string NomeCidade { get; set; }
        public string Handle { get; set; }
        public string Encode { get; set; }
    }
}
