/*
 * Tests for the shared extension methods and comparers. They cover applying and resetting default
 * values and copying or comparing properties by name. They also cover null-tolerant collection
 * helpers, distinct-by-property comparers, flattening objects into JSON-style key paths, and
 * line-per-value text building. Two nested helper classes give these tests a reference comparer
 * and a type with both an attribute default and a Reset method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Comum;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class ExtensionsTests
	{
		/// <summary>
		/// Compares by reference only. The constant hash code makes every item collide, so Equals
		/// alone decides. IndexOf is therefore shown to use this comparer rather than the value
		/// equality of IntervaloData.
		/// </summary>
		private class MesmaInstancia : IEqualityComparer<IntervaloData>
		{
			public bool Equals(IntervaloData x, IntervaloData y) { return ReferenceEquals(x, y); }
			public int GetHashCode(IntervaloData obj) { return 0; }
		}

		[Fact]
		public void DefaultValuesAreAppliedByTheConstructorAndRestoredByReset()
		{
			// The constructor applies the defaults, so a new object already holds None and 0.
			// ResetDefaultValues brings nrStatus back to None after it has been changed.
			MHistoricoSolicitacaoCompraBase historico = new MHistoricoSolicitacaoCompraBase();

			Assert.Equal(StatusDeAtendimentoDeSolicitacaoDeCompra.None, historico.nrStatus);
			Assert.Equal(0, historico.cdAprovador);

			historico.nrStatus = StatusDeAtendimentoDeSolicitacaoDeCompra.Aprovada;
			historico.ResetDefaultValues();
			Assert.Equal(StatusDeAtendimentoDeSolicitacaoDeCompra.None, historico.nrStatus);
		}

		[Fact]
		public void ResetRestoresTheDefaultsOfEachObjectOfAType()
		{
			// Two objects of the same type, each with a different property changed. Resetting must
			// restore the defaults on every object of the type, not only on the first one handled.
			MFINRegraCobrancaEventoBase primeira = new MFINRegraCobrancaEventoBase { nrTipoEvento = TipoEventoDeCobranca.PorPrazo };
			MFINRegraCobrancaEventoBase segunda = new MFINRegraCobrancaEventoBase { nrRegraVencimento = TipoRegraCobrancaEventual.NaInclusao };

			primeira.ResetDefaultValues();
			segunda.ResetDefaultValues();

			Assert.Equal(TipoEventoDeCobranca.None, primeira.nrTipoEvento);
			Assert.Equal(TipoRegraCobrancaEventual.None, segunda.nrRegraVencimento);
		}

		/// <summary>
		/// Prazo has a DefaultValue attribute, while Nome has no attribute but has a ResetNome
		/// method. The test expects ResetDefaultValues to honour both: 3 from the attribute and
		/// "Padrão" from the method.
		/// </summary>
		private class ComReinicio
		{
			public ComReinicio() { this.ApplyDefaultValues(); }
			[System.ComponentModel.DefaultValue(3)]
			public int Prazo { get; set; }
			public string Nome { get; set; }
			public void ResetNome() { Nome = "Padrão"; }
		}

		[Fact]
		public void ResetAfterTheConstructorAppliedDefaultsStillUsesTheResetMethods()
		{
			// The object initializer runs after the constructor has applied the defaults, so this
			// reset starts from overwritten values 9 and "Outro".
			ComReinicio item = new ComReinicio { Prazo = 9, Nome = "Outro" };

			item.ResetDefaultValues();

			Assert.Equal(3, item.Prazo);
			Assert.Equal("Padrão", item.Nome);
		}

		[Fact]
		public void ApplyCurrentValuesCopiesMatchingWritablePropertiesExceptExcluded()
		{
			MRegimeEspecialDeTributacaoISS regime = new MRegimeEspecialDeTributacaoISS() { ID = 4, Codigo = "1", Descricao = "Microempresa", IsPadrao = true, cdCidade = 9 };
			MCodigoBeneficioISS beneficio = new MCodigoBeneficioISS() { ID = 7 };

			// Properties are copied by matching name, and "ID" is excluded, so the target keeps 7.
			// cdCidade has no same-named property on the target, so CidadeId stays 0. The derived
			// PresentationText "1 - Microempresa" shows that Codigo and Descricao were copied. The
			// target instance itself is returned.
			MCodigoBeneficioISS resultado = regime.ApplyCurrentValues(beneficio, "ID");

			Assert.Same(beneficio, resultado);
			Assert.Equal("1 - Microempresa", beneficio.PresentationText);
			Assert.True(beneficio.IsPadrao);
			Assert.Equal(7, beneficio.ID);
			Assert.Equal(0, beneficio.CidadeId);
			// A null source gives null back instead of throwing.
			Assert.Null(((object)null).ApplyCurrentValues(beneficio));
		}

		[Fact]
		public void CheckForDifferencesNamesTheChangedProperties()
		{
			MRegimeEspecialDeTributacaoISS a = new MRegimeEspecialDeTributacaoISS() { Codigo = "1", Descricao = "x", cdCidade = 3 };
			MRegimeEspecialDeTributacaoISS b = new MRegimeEspecialDeTributacaoISS() { Codigo = "2", Descricao = "x", cdCidade = 3 };

			// Only Codigo differs, but PresentationText is derived from it, so both names are
			// reported. Names passed after the other object are left out of the result. A null
			// other object gives an empty result.
			Assert.Equal(new[] { "Codigo", "PresentationText" }, a.CheckForDifferences(b).OrderBy(n => n).ToArray());
			Assert.Equal(new[] { "Codigo" }, a.CheckForDifferences(b, "PresentationText"));
			Assert.Empty(a.CheckForDifferences(null));
		}

		[Fact]
		public void NullAndEmptyCollectionsReadAsEmpty()
		{
			// A null list reads as empty for both helpers, and an empty array counts as empty too.
			List<int> nula = null;

			Assert.Empty(nula.EmptyIfNull());
			Assert.True(nula.IsNullOrEmpty());
			Assert.True(new int[0].IsNullOrEmpty());
			Assert.False(new[] { 1 }.IsNullOrEmpty());
		}

		[Fact]
		public void IndexOfUsesTheComparerForThePosition()
		{
			// The two intervals hold equal dates. With the reference comparer, only the second
			// instance matches, at index 1.
			IntervaloData primeiro = new IntervaloData(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
			IntervaloData igual = new IntervaloData(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
			IntervaloData[] lista = new[] { primeiro, igual };

			Assert.Equal(1, lista.IndexOf(igual, new MesmaInstancia()));
			// No match and a null source both give −1. With StringComparer.Ordinal, "B" is found
			// at 2 and not at the lowercase "b" at 1.
			Assert.Equal(-1, lista.IndexOf(new IntervaloData(), new MesmaInstancia()));
			Assert.Equal(-1, ((IntervaloData[])null).IndexOf(igual, new MesmaInstancia()));
			Assert.Equal(2, new[] { "a", "b", "B" }.Select(s => s).IndexOf("B", StringComparer.Ordinal));
		}

		[Fact]
		public void FirstOrNullObjectAndFirstOrNewGiveTheFallbackForEmptyOrNullFirst()
		{
			IntervaloData novo = new IntervaloData();
			IntervaloData existente = new IntervaloData(null, null);

			// FirstOrNew returns the fallback only for an empty sequence. FirstOrNullObject also
			// returns it when the first item is null, without moving on to the later non-null
			// item.
			Assert.Same(novo, new IntervaloData[0].FirstOrNew(novo));
			Assert.Same(novo, new IntervaloData[] { null, existente }.FirstOrNullObject(novo));
			Assert.Same(existente, new[] { existente }.FirstOrNew(novo));
		}

		[Fact]
		public void EveryReturnsEachNthItem()
		{
			// Items at positions 0, 3 and 6 of 0..7 are kept. A step of 0 is used as a divisor, so
			// enumerating throws DivideByZeroException.
			Assert.Equal(new[] { 0, 3, 6 }, Enumerable.Range(0, 8).Every(3).ToArray());
			Assert.Throws<DivideByZeroException>(() => Enumerable.Range(0, 2).Every(0).ToArray());
		}

		[Fact]
		public void ForEachRunsTheActionAndCountsWithIndex()
		{
			// A null sequence runs the action zero times without throwing.
			List<string> vistos = new List<string>();
			((IEnumerable<string>)null).ForEach(s => vistos.Add(s));
			new[] { "a", "b" }.ForEach(s => vistos.Add(s));

			// The indexed overload passes the zero-based position first and returns how many items
			// it visited (3).
			int total = new[] { "x", "y", "z" }.ForEach((i, s) => vistos.Add(i + s));

			Assert.Equal(new[] { "a", "b", "0x", "1y", "2z" }, vistos);
			Assert.Equal(3, total);
			// A null action throws ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => new[] { 1 }.ForEach((Action<int>)null));
		}

		[Fact]
		public void PropertyComparerMakesDistinctByOneProperty()
		{
			MCodigoBeneficioISS[] codigos = new[] {
				new MCodigoBeneficioISS() { ID = 1, CidadeId = 10 },
				new MCodigoBeneficioISS() { ID = 2, CidadeId = 20 },
				new MCodigoBeneficioISS() { ID = 3, CidadeId = 10 }
			};

			// Distinct keeps the first item of each CidadeId value, so ID 3 (CidadeId 10, like ID
			// 1) is dropped. Both Codigo values are unset and so compare equal. An empty property
			// name throws NotSupportedException when Equals runs.
			Assert.Equal(new[] { 1, 2 }, codigos.Distinct(new PropertyComparer<MCodigoBeneficioISS>("CidadeId")).Select(c => c.ID).ToArray());
			Assert.True(new PropertyComparer<MCodigoBeneficioISS>("Codigo").Equals(codigos[0], codigos[1]));
			Assert.Throws<NotSupportedException>(() => new PropertyComparer<MCodigoBeneficioISS>("").Equals(codigos[0], codigos[1]));
		}

		[Fact]
		public void PropertyComparerGroupsNullValuesInDistinct()
		{
			MCodigoBeneficioISS[] codigos = new[] {
				new MCodigoBeneficioISS() { ID = 1, Codigo = "A" },
				new MCodigoBeneficioISS() { ID = 2 },
				new MCodigoBeneficioISS() { ID = 3 }
			};

			// Items whose property is null are equal to each other, so only the first of them (ID
			// 2) survives Distinct.
			Assert.Equal(new[] { 1, 2 }, codigos.Distinct(new PropertyComparer<MCodigoBeneficioISS>("Codigo")).Select(c => c.ID).ToArray());
		}

		[Fact]
		public void ListaProcessoComparerKeepsOneRowPerCase()
		{
			MRelListaProcesso[] linhas = new[] {
				new MRelListaProcesso() { cdProcesso = 5 },
				new MRelListaProcesso() { cdProcesso = 6 },
				new MRelListaProcesso() { cdProcesso = 5 }
			};

			// Rows are equal when cdProcesso matches, and Distinct keeps the first row for case 5.
			Assert.Equal(new[] { 5, 6 }, linhas.Distinct(new MRelListaProcessoEqualityComparer()).Select(l => l.cdProcesso).ToArray());
		}

		[Fact]
		public void ToKeyValueFlattensAnObjectIntoJsonPaths()
		{
			// Nested members become dotted paths, and array items get bracketed indexes. A null
			// member and an empty array add no entry, which leaves 4 pairs. Decimals use a dot,
			// and dates use the round-trip format. A null object gives null.
			var objeto = new { a = new { b = new[] { 1, 2 } }, nome = (string)null, valor = 1.5m, data = new DateTime(2024, 3, 5, 14, 30, 0), vazio = new int[0] };

			IDictionary<string, string> pares = objeto.ToKeyValue();

			Assert.Equal(4, pares.Count);
			Assert.Equal("1", pares["a.b[0]"]);
			Assert.Equal("2", pares["a.b[1]"]);
			Assert.Equal("1.5", pares["valor"]);
			Assert.Equal("2024-03-05T14:30:00.0000000", pares["data"]);
			Assert.Null(((object)null).ToKeyValue());
		}

		[Fact]
		public void AppendIfNotNullWritesOneLinePerValueWithoutLineBreaks()
		{
			// Runs under pt-BR, so the culture-dependent decimal separator is a comma.
			using (new CulturaTemporaria("pt-BR"))
			{
				StringBuilder texto = new StringBuilder();
				// A null value writes nothing, not even a line break.
				texto.AppendIfNotNull("Nulo=", null);
				// Each kind of line break (\r\n, \n, \n\r and \r) becomes a single "|", so the
				// value stays on one line.
				texto.AppendIfNotNull("Texto=", "a\r\nb\nc\n\rd\re");
				// With the fourth argument true, the decimal is written as "1234.5" with a dot.
				// Without it, the next call writes the pt-BR "1234,5". A format string such as
				// "yyyyMMdd" applies to dates. Every written value ends with Environment.NewLine.
				texto.AppendIfNotNull("Aliquota=", 1234.5m, null, true);
				texto.AppendIfNotNull("Valor=", 1234.5m);
				texto.AppendIfNotNull("Data=", new DateTime(2024, 3, 5), "yyyyMMdd");

				string nl = Environment.NewLine;
				Assert.Equal("Texto=a|b|c|d|e" + nl + "Aliquota=1234.5" + nl + "Valor=1234,5" + nl + "Data=20240305" + nl, texto.ToString());
			}
		}

		[Fact]
		public void IsComparesTextExactly()
		{
			// The comparison is case-sensitive, and a null argument gives false rather than
			// throwing.
			Assert.True("Emitida".Is("Emitida"));
			Assert.False("Emitida".Is("emitida"));
			Assert.False("Emitida".Is(null));
		}
	}
}
