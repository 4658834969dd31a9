/*
 * State record whose code, name and abbreviation are all held as strings.
 */
namespace TORMETO.LawOffice.Messages
{
    public class JMEstado
    {
        public string CodigoUF { get; set; }
        public string Nome { get; set; }
        public string Sigla { get; set; }
    }
}
