/*
 * Tests field filters that match message values. A collection built from untyped parameter rows
 * turns each row into a typed filter. Typed filters and parameter filters compare a source value
 * according to their operator. Equal, NotEqual and Contains use the stored value, IsNull and
 * NotIsNull look only at the source, and the other operators tested throw.
 */
using System;
using TORMETO.LawOffice.Messages.Integracao;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class FiltroMensagemTests
	{
		[Fact]
		public void CollectionBuiltFromParametersMatchesTypedValues()
		{
			// The decimal-typed row is expected not to appear in the collection: only two field
			// names result.
			FilterMessageFieldMatchParam[] parametros =
			{
				new FilterMessageFieldMatchParam { Field = "cdCliente", Alias = "c", Type = typeof(int).FullName, Value = "42", Operator = FilterOperator.Equal },
				new FilterMessageFieldMatchParam { Field = "dsAssunto", Type = typeof(string).FullName, Value = "Audi", Operator = FilterOperator.Contains },
				new FilterMessageFieldMatchParam { Field = "vlValor", Type = typeof(decimal).FullName, Value = "1", Operator = FilterOperator.Equal }
			};

			FilterMessageFieldMatchCollection filtros = new FilterMessageFieldMatchCollection(parametros);

			Assert.Equal(new[] { "cdCliente", "dsAssunto" }, filtros.Fields);
			Assert.IsType<FilterMessageFieldMatch<int>>(filtros[0]);
			Assert.Equal("c", filtros[0].Alias);
			// The string "42" was converted to int, so an int source compares by value.
			Assert.True(filtros[0].CompareValueFrom(42));
			Assert.False(filtros[0].CompareValueFrom(43));
			Assert.True(filtros[1].CompareValueFrom("Audiência inicial"));
			// Contains is case-sensitive, so the lower-case "audiência" is not found in "Audiência
			// inicial".
			Assert.False(filtros[1].CompareValueFrom("audiência"));
		}

		/// <summary>
		/// Contains on integers compares their text, so "3124" contains "12". A null source never
		/// matches Equal or NotEqual.
		/// </summary>
		[Theory]
		[InlineData(FilterOperator.Equal, 7, 7, true)]
		[InlineData(FilterOperator.Equal, 7, 8, false)]
		[InlineData(FilterOperator.NotEqual, 7, 8, true)]
		[InlineData(FilterOperator.NotEqual, 7, 7, false)]
		[InlineData(FilterOperator.Contains, 12, 3124, true)]
		[InlineData(FilterOperator.Equal, 7, null, false)]
		[InlineData(FilterOperator.NotEqual, 7, null, false)]
		public void OperatorsCompareTheValue(FilterOperator operador, int valor, object origem, bool esperado)
		{
			FilterMessageFieldMatch<int> tipado = new FilterMessageFieldMatch<int> { Field = "f", Value = valor, Operator = operador };
			FilterMessageFieldMatchParam param = new FilterMessageFieldMatchParam { Field = "f", Value = valor, Operator = operador };

			Assert.Equal(esperado, tipado.CompareValueFrom(origem));
			Assert.Equal(esperado, param.CompareValueFrom(origem));
		}

		[Fact]
		public void NullOperatorsTestTheSourceAlone()
		{
			Assert.True(new FilterMessageFieldMatchParam { Operator = FilterOperator.IsNull }.CompareValueFrom(null));
			// IsNull ignores any stored value and tests only whether the source is null.
			Assert.False(new FilterMessageFieldMatchParam { Operator = FilterOperator.IsNull, Value = "a" }.CompareValueFrom("b"));
			Assert.True(new FilterMessageFieldMatchParam { Operator = FilterOperator.NotIsNull }.CompareValueFrom("b"));
			Assert.True(new FilterMessageFieldMatch<string> { Operator = FilterOperator.IsNull }.CompareValueFrom(null));
			Assert.False(new FilterMessageFieldMatch<int> { Operator = FilterOperator.IsNull, Value = 1 }.CompareValueFrom(2));
			Assert.True(new FilterMessageFieldMatch<int> { Operator = FilterOperator.NotIsNull }.CompareValueFrom(2));
		}

		[Fact]
		public void UnsupportedOperatorThrowsAndNullValueNeverMatches()
		{
			FilterMessageFieldMatch<string> tipado = new FilterMessageFieldMatch<string> { Value = "a", Operator = FilterOperator.GreaterThan };
			FilterMessageFieldMatchParam param = new FilterMessageFieldMatchParam { Value = "a", Operator = FilterOperator.LessThan };

			// Assert.Throws needs the exact type, so the base Exception is what is thrown, not a
			// subclass.
			Assert.Throws<Exception>(() => tipado.CompareValueFrom("b"));
			Assert.Throws<Exception>(() => param.CompareValueFrom("b"));
			// A string filter with a null stored value returns false under NotEqual, even for a
			// non-null source.
			Assert.False(new FilterMessageFieldMatch<string> { Operator = FilterOperator.NotEqual }.CompareValueFrom("b"));
			// Assigning an int through the untyped interface to a string filter fails with
			// InvalidCastException.
			Assert.Throws<InvalidCastException>(() => ((IFilterFieldMatch)tipado).Value = 5);
		}
	}
}
