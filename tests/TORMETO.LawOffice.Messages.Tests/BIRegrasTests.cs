/*
 * Checks that a BI rule's effective client and contract fields use the rule's own values when set
 * and fall back to the case's values otherwise.
 */
using System;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.BI;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class BIRegrasTests
	{
		/// <summary>
		/// The case-side values 21 to 24 and situation 2 differ from anything the tests give the
		/// rule, so a fallback shows up in the results.
		/// </summary>
		private static MVBIRegras RegraDoCaso()
		{
			return new MVBIRegras { cdClienteDeCaso = 21, nrClienteDeCaso = 22, dsClienteDeCaso = "Cliente do caso", cdContratoDeCaso = 23, nrContratoDeCaso = 24, cdSituacaoContratoDeCaso = (ContratoSituacao)2 };
		}

		[Fact]
		public void RuleUsesItsOwnClientAndContractWhenItHasThem()
		{
			MVBIRegras regra = RegraDoCaso();
			regra.cdCliente = 1;
			regra.nrCliente = 2;
			regra.dsCliente = "Cliente da regra";
			regra.cdContrato = 3;
			regra.nrContrato = 4;
			regra.cdSituacaoContrato = (ContratoSituacao)1;

			Assert.Equal(new object[] { 1, 2, "Cliente da regra", 3, 4, (ContratoSituacao)1 },
				new object[] { regra.cdClienteEfetivo, regra.nrClienteEfetivo, regra.dsClienteEfetivo, regra.cdContratoEfetivo, regra.nrContratoEfetivo, regra.cdSituacaoContratoEfetivo });
		}

		/// <summary>
		/// Both 0 with an empty name and int.MinValue with a null name are expected to count as
		/// unset, as is ContratoSituacao.None.
		/// </summary>
		[Theory]
		[InlineData(0, "")]
		[InlineData(int.MinValue, null)]
		public void RuleWithoutClientOrContractTakesThoseOfTheCase(int codigo, string nome)
		{
			MVBIRegras regra = RegraDoCaso();
			regra.cdCliente = codigo;
			regra.nrCliente = codigo;
			regra.dsCliente = nome;
			regra.cdContrato = codigo;
			regra.nrContrato = codigo;
			regra.cdSituacaoContrato = ContratoSituacao.None;

			Assert.Equal(new object[] { 21, 22, "Cliente do caso", 23, 24, (ContratoSituacao)2 },
				new object[] { regra.cdClienteEfetivo, regra.nrClienteEfetivo, regra.dsClienteEfetivo, regra.cdContratoEfetivo, regra.nrContratoEfetivo, regra.cdSituacaoContratoEfetivo });
		}
	}
}
