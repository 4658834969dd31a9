/*
 * Checks employee validation and login handling. ValidaDados throws BusinessException with a
 * field-specific message, and its flag relaxes the rules for editing: no access account is needed,
 * and a missing CPF or email is not checked. An access-account login is lower-cased in place and
 * matched against a pattern.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class FuncionarioTests
	{
		/// <summary>
		/// Every field starts valid, so each failing case changes one field and the message
		/// identifies that field.
		/// </summary>
		private static MFuncionario NovoFuncionario()
		{
			MFuncionario funcionario = new MFuncionario();
			funcionario.dsNome = "Ana Souza";
			funcionario.ContaDeAcessos = new MContaDeAcesso { dsConta = "ana.souza" };
			funcionario.dsCPF = "52998224725";
			funcionario.dsEmail = "ana.souza@escritorio.com.br";
			return funcionario;
		}

		[Fact]
		public void ValidEmployeeIsAcceptedOnCreation()
		{
			MFuncionario funcionario = NovoFuncionario();

			funcionario.ValidaDados(false);
		}

		/// <summary>
		/// "  Ana " is six characters long but fails the five-character minimum, so the name is
		/// trimmed before counting. The CPF rows alter a check digit, repeat a single digit, drop a
		/// digit or are empty. The email rows lack a dotted domain, contain a space or have two @
		/// signs.
		/// </summary>
		[Theory]
		[InlineData("nome", "  Ana ", "O Nome do Funcionário deve conter pelo menos 5 caracteres.")]
		[InlineData("conta", null, "Não foram informadas nenhuma conta de acesso para o cadastro do funcionário.")]
		[InlineData("cpf", "52998224726", "CPF inválido")]
		[InlineData("cpf", "52998224715", "CPF inválido")]
		[InlineData("cpf", "11111111111", "CPF inválido")]
		[InlineData("cpf", "5299822472", "CPF inválido")]
		[InlineData("cpf", "", "CPF inválido")]
		[InlineData("email", "ana.souza@escritorio", "O e-mail passado não é válido")]
		[InlineData("email", "ana souza@escritorio.com", "O e-mail passado não é válido")]
		[InlineData("email", "ana@souza@escritorio.com", "O e-mail passado não é válido")]
		public void InvalidDataOnCreationThrowsBusinessException(string campo, string valor, string mensagem)
		{
			MFuncionario funcionario = NovoFuncionario();
			switch (campo)
			{
				case "nome": funcionario.dsNome = valor; break;
				case "conta": funcionario.ContaDeAcessos = null; break;
				case "cpf": funcionario.dsCPF = valor; break;
				case "email": funcionario.dsEmail = valor; break;
			}

			BusinessException erro = Assert.Throws<BusinessException>(() => funcionario.ValidaDados(false));

			Assert.Equal(mensagem, erro.Message);
		}

		[Fact]
		public void EditingNeedsNoAccountAndSkipsMissingCpfAndEmail()
		{
			MFuncionario funcionario = NovoFuncionario();
			funcionario.ContaDeAcessos = null;
			funcionario.dsCPF = null;
			funcionario.dsEmail = "";

			// Passing true skips the account check and the checks on a null CPF and an empty
			// email.
			funcionario.ValidaDados(true);
		}

		/// <summary>
		/// A login must start with a letter and may contain letters, digits, dot, underscore and
		/// hyphen, with no spaces. Twenty characters pass and twenty-one fail. Null passes and
		/// stays null.
		/// </summary>
		[Theory]
		[InlineData("Ana.Souza_2-x", true, "ana.souza_2-x")]
		[InlineData("9ana", false, "9ana")]
		[InlineData("ana souza", false, "ana souza")]
		[InlineData("Abcdefghijklmnopqrst", true, "abcdefghijklmnopqrst")]
		[InlineData("abcdefghijklmnopqrstu", false, "abcdefghijklmnopqrstu")]
		[InlineData(null, true, null)]
		public void LoginIsLowerCasedAndCheckedAgainstItsPattern(string login, bool valida, string loginFinal)
		{
			MContaDeAcesso conta = new MContaDeAcesso { dsConta = login };

			// ValidaConta rewrites dsConta on the object passed in, so the lower-cased login is
			// visible afterwards.
			Assert.Equal(valida, MContaDeAcesso.ValidaConta(conta));
			Assert.Equal(loginFinal, conta.dsConta);
		}
	}
}
