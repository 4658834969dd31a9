/*
 * Plain data carrier for one employee's access account. It holds Conta, Senha, Nome, CPF and
 * Email, profile and admin flags, and the numbers of enabled features; it has no behavior.
 */
namespace TORMETO.LawOffice.Messages.Modulo.PreCadastro
{
    public class ContaDeAcessoParaSincronizacao
    {
        public int IDFuncionario { get; set; }
        public string Conta { get; set; }
        public bool IsPrimeiroAcesso { get; set; }
        public bool IsOldPassword { get; set; }
        public string PerfilDeAcesso { get; set; }
        /// <summary>
        /// Null until it is set, so code that iterates it must check for null first.
        /// </summary>
        public int[] nrFuncionalidades { get; set; }
        public bool IsPerfilAdmin { get; set; }
        public string Senha { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string Email { get; set; }
    }
}
