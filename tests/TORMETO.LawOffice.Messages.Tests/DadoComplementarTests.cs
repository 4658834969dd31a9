/*
 * Checks how extra-field parameters turn stored text values into display text or typed values
 * according to the field type. Every test runs under a temporary pt-BR culture, whose decimal
 * separator is a comma, so the expected results show that parsing and joining do not follow the
 * thread culture. A list of values is joined with a comma and a space. A single value is parsed by
 * its type and gives null when the text does not fit. An employee value object exposes a typed
 * formatted value.
 */
using System;
using System.Collections.Generic;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class DadoComplementarTests
	{
		/// <summary>
		/// Builds a value message with only dsValor set, so each test controls the raw stored text
		/// alone.
		/// </summary>
		private static MProcessoValorDadoComplementar Valor(string dsValor)
		{
			return new MProcessoValorDadoComplementar { dsValor = dsValor };
		}

		[Fact]
		public void ListOfDecimalValuesIsJoinedInEnUsForm()
		{
			// pt-BR would write 1234,5, so the expected "1234.5" shows each decimal is written
			// with a period whatever the culture.
			using (new CulturaTemporaria("pt-BR"))
			{
				MParamDadoComplementar param = new MParamDadoComplementar { nrTipoCampo = TipoDadoComplementar.NumericoDecimal };

				string texto = param.ExtrairValor(new List<MProcessoValorDadoComplementar> { Valor("1234.5"), Valor("2") });

				Assert.Equal("1234.5, 2", texto);
				// An empty list gives an empty string, not null.
				Assert.Equal("", param.ExtrairValor(new List<MProcessoValorDadoComplementar>()));
			}
		}

		/// <summary>
		/// A null in the third column means the text does not parse and ExtrairValor returns null:
		/// a zero tick count, a slash date, letters for a decimal, and a fractional integer. "1,5"
		/// as a decimal reads as 15 because the comma is treated as a group separator. A null
		/// text-box value becomes "" rather than null.
		/// </summary>
		[Theory]
		[InlineData(TipoDadoComplementar.DataHora, "638423067000000000", "2024-01-31 14:05:00")]
		[InlineData(TipoDadoComplementar.DataHora, "0", null)]
		[InlineData(TipoDadoComplementar.DataHora, "31/01/2024", null)]
		[InlineData(TipoDadoComplementar.NumericoDecimal, "1,5", "15")]
		[InlineData(TipoDadoComplementar.NumericoDecimal, "abc", null)]
		[InlineData(TipoDadoComplementar.NumericoInteiro, "42", "42")]
		[InlineData(TipoDadoComplementar.NumericoInteiro, "4.2", null)]
		[InlineData(TipoDadoComplementar.CaixaTexto, "livre", "livre")]
		[InlineData(TipoDadoComplementar.CaixaTexto, null, "")]
		public void SingleValueIsReadByFieldType(TipoDadoComplementar tipo, string dsValor, string texto)
		{
			using (new CulturaTemporaria("pt-BR"))
			{
				MParamDadoComplementar param = new MParamDadoComplementar { nrTipoCampo = tipo };

				Assert.Equal(texto, param.ExtrairValor(Valor(dsValor)));
			}
		}

		[Fact]
		public void TypedExtractorsAndGetValue()
		{
			using (new CulturaTemporaria("pt-BR"))
			{
				MParamDadoComplementar param = new MParamDadoComplementar();

				// The decimal extractor returns a nullable decimal, so null text gives null and
				// not zero.
				Assert.Equal(1.5m, param.ExtrairValorDecimal(Valor("1.5")));
				Assert.Null(param.ExtrairValorDecimal(Valor(null)));
				Assert.Equal(7, param.ExtrairValorInteiro(Valor("7")));
				// Date values are stored as the DateTime tick count written as a string, and they
				// read back to the same DateTime.
				Assert.Equal(new DateTime(2024, 1, 31, 14, 5, 0), param.ExtrairDataHorario(Valor(new DateTime(2024, 1, 31, 14, 5, 0).Ticks.ToString())));
				// GetValue matches enum names without regard to case: "datahora" gives DataHora.
				Assert.Equal(TipoDadoComplementar.DataHora, MParamDadoComplementar.GetValue<TipoDadoComplementar>("datahora"));
				Assert.Equal((int?)12, MParamDadoComplementar.GetValue<int?>("12"));
				// DBNull maps to null for a nullable target instead of failing the conversion.
				Assert.Null(MParamDadoComplementar.GetValue<int?>(DBNull.Value));
			}
		}

		[Theory]
		[InlineData(TipoDadoComplementar.DataHora, "638423067000000000")]
		[InlineData(TipoDadoComplementar.NumericoDecimal, "2.5")]
		[InlineData(TipoDadoComplementar.CaixaTexto, "livre")]
		[InlineData(TipoDadoComplementar.NumericoDecimal, null)]
		public void EmployeeValueIsFormattedByFieldType(TipoDadoComplementar tipo, string dsValor)
		{
			using (new CulturaTemporaria("pt-BR"))
			{
				MFuncionarioValorFormatadoDadoComplementar valor = new MFuncionarioValorFormatadoDadoComplementar { nrTipoCampo = tipo, dsValor = dsValor };

				// The expected value is a DateTime for date fields, a decimal for decimal fields
				// and the raw string otherwise. When dsValor is null it is null whatever the field
				// type.
				object esperado = dsValor == null ? null
					: tipo == TipoDadoComplementar.DataHora ? new DateTime(2024, 1, 31, 14, 5, 0)
					: tipo == TipoDadoComplementar.NumericoDecimal ? (object)2.5m
					: dsValor;
				Assert.Equal(esperado, valor.dsValorFormatado);
			}
		}
	}
}
