/*
 * Checks the display texts of a bank slip setting. These are the description built from bank name,
 * wallet and optional wallet variation, the default flag, and the branch and assignor code
 * formats, which depend on the bank number.
 */
using System;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class BoletoTests
	{
		[Fact]
		public void SlipSettingShowsLabelsAndDefaultFlag()
		{
			MParametrizacaoBoletoCobranca parametrizacao = new MParametrizacaoBoletoCobranca { cdParametrizacao = 5, dsNomeBanco = "Banco do Brasil", nrNumeroBanco = "001", dsCarteiraCobranca = "17", dsAgenciaCedente = "12345", dsCodigoCedente = "987654" };
			// The default flag compares this code with the setting's own code, so 5 marks the
			// setting as default and 6 later does not.
			parametrizacao.cdParametrizacaoBoletoCobrancaPadrao = 5;

			Assert.Equal("Banco do Brasil - Carteira No. 17", parametrizacao.dsParametrizacao);
			Assert.Equal("1234-5", parametrizacao.dsAgenciaCedenteText);
			Assert.Equal("98765-4", parametrizacao.dsCodigoCedenteText);
			Assert.True(parametrizacao.inPadrao);

			parametrizacao.dsVariacaoCarteira = "019";
			parametrizacao.cdParametrizacaoBoletoCobrancaPadrao = 6;
			Assert.Equal("Banco do Brasil - Carteira No. 17 - Variação da carteira: 019", parametrizacao.dsParametrizacao);
			Assert.False(parametrizacao.inPadrao);
		}

		/// <summary>
		/// For bank 237, "12345" gains a hyphen before the last digit while "1234" does not; for
		/// 001, "12" gains one while "1" does not. Bank 341 is expected to keep the value
		/// unchanged, and null stays null.
		/// </summary>
		[Theory]
		[InlineData("237", "12345", "1234-5")]
		[InlineData("237", "1234", "1234")]
		[InlineData("001", "12", "1-2")]
		[InlineData("001", "1", "1")]
		[InlineData("341", "12345", "12345")]
		[InlineData("341", null, null)]
		public void BranchTextFollowsTheBankRule(string banco, string agencia, string texto)
		{
			MParametrizacaoBoletoCobranca parametrizacao = new MParametrizacaoBoletoCobranca { nrNumeroBanco = banco, dsAgenciaCedente = agencia };

			Assert.Equal(texto, parametrizacao.dsAgenciaCedenteText);
		}

		/// <summary>
		/// For 033, nine digits split 2-6-1 and seven digits split 6-1. For 399, the hyphen goes
		/// after the third digit, and for 237, before the last one. Values too short for the
		/// pattern stay as given.
		/// </summary>
		[Theory]
		[InlineData("033", "123456789", "12-345678-9")]
		[InlineData("033", "1234567", "123456-7")]
		[InlineData("399", "12345", "123-45")]
		[InlineData("399", "12", "12")]
		[InlineData("237", "12345", "1234-5")]
		[InlineData("237", "1", "1")]
		public void AssignorCodeTextFollowsTheBankRule(string banco, string codigo, string texto)
		{
			MParametrizacaoBoletoCobranca parametrizacao = new MParametrizacaoBoletoCobranca { nrNumeroBanco = banco, dsCodigoCedente = codigo };

			Assert.Equal(texto, parametrizacao.dsCodigoCedenteText);
		}
	}
}
