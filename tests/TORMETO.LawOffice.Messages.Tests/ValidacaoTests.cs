/*
 * xUnit tests that run the System.ComponentModel.DataAnnotations validator over message
 * attributes: a maximum-length rule on an employee nickname and the LORequiredAttribute rule
 * across null, empty and MinValue inputs. Both check the Portuguese error text, which names the
 * validated member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TORMETO.LawOffice.Attributes;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class ValidacaoTests
	{
		[Fact]
		public void FuncionarioFailsOnATooLongTextWithItsMessage()
		{
			MFuncionario funcionario = new MFuncionario();
			funcionario.dsApelido = new string('a', 62);
			// dsNome is filled so that the nickname length is expected to be the single error.
			funcionario.dsNome = "Ana";
			List<ValidationResult> erros = new List<ValidationResult>();

			// The final true makes the validator run every property attribute, not only Required
			// ones, which the length rule needs.
			bool valido = Validator.TryValidateObject(funcionario, new ValidationContext(funcionario, null, null), erros, true);

			Assert.False(valido);
			ValidationResult erro = Assert.Single(erros);
			Assert.Equal("O campo dsApelido deve conter no máximo 61 caractéres.", erro.ErrorMessage);

			// 61 characters sits exactly on the limit and is expected to pass.
			funcionario.dsApelido = new string('a', 61);
			erros.Clear();
			Assert.True(Validator.TryValidateObject(funcionario, new ValidationContext(funcionario, null, null), erros, true));
		}

		public static IEnumerable<object[]> Valores()
		{
			// Null, empty text and each type's MinValue fail; whitespace, zero, false, a valid
			// date and an enum's None member pass.
			yield return new object[] { null, false };
			yield return new object[] { "", false };
			yield return new object[] { " ", true };
			yield return new object[] { int.MinValue, false };
			yield return new object[] { 0, true };
			yield return new object[] { decimal.MinValue, false };
			yield return new object[] { 0m, true };
			yield return new object[] { DateTime.MinValue, false };
			yield return new object[] { new DateTime(2024, 1, 1), true };
			yield return new object[] { false, true };
			yield return new object[] { Moeda.None, true };
		}

		[Theory]
		[MemberData(nameof(Valores))]
		public void RequiredFailsOnNullEmptyOrMinValue(object valor, bool esperado)
		{
			List<ValidationResult> erros = new List<ValidationResult>();
			// MemberName supplies the field name shown in the message; the employee instance only
			// serves as the context object.
			ValidationContext contexto = new ValidationContext(new MFuncionario(), null, null) { MemberName = "cdEscritorio" };

			// The "ignorada" constructor argument does not appear in the expected message, which
			// is built from the member name.
			bool valido = Validator.TryValidateValue(valor, contexto, erros, new[] { new LORequiredAttribute("ignorada") });

			Assert.Equal(esperado, valido);
			if (!esperado)
			{
				Assert.Equal("O campo cdEscritorio deve ser diferente de nulo e diferente de MinValue.", Assert.Single(erros).ErrorMessage);
			}
		}
	}
}
