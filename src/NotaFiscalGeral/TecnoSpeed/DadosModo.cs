/*
 * Holds nine settings, all typed as string, including Ambiente, NumeroAutomatico and the
 * LoginServidor and SenhaServidor pair, with no conversion or validation.
 */
namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    public class DadosModo
    {
        public string Grupo { get; set; }
        public string CNPJ { get; set; }
        public string NomeCidade { get; set; }
        public string GetConfig { get; set; }
        public string Ambiente { get; set; }
        public string Encode { get; set; }
        public string NumeroAutomatico { get; set; }
        public string LoginServidor { get; set; }
        public string SenhaServidor { get; set; }
    }
}
