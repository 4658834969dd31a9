/*
 * Bundles a party with its individual and company records; all three start null.
 */
namespace TORMETO.LawOffice.Messages
{
   public class MDadosParte
    {
       public MParte Parte { get; set; }
       public MPartePessoaFisica PessoaFisica { get; set; }
       public MPartePessoaJuridica PessoaJuridica { get; set; }
    }
}
