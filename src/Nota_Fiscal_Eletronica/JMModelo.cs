/*
 * Simple pair of a numeric ModeloId and its Nome.
 */
namespace TORMETO.LawOffice.Messages.Nota_Fiscal_Eletronica
{
    public class JMModelo
    {
        public int ModeloId { get; set; }
        public string Nome { get; set; }
        public JMModelo(){}
    }
}
