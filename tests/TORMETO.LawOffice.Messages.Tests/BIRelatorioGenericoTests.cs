/*
 * Exercises the generic report message types. It covers conditional formatting that compares typed
 * cell values and splitting subgroup rows by foreign key. It also covers column types carried by
 * name, saved colours kept as RGB parts, and the process export selection that sorts chosen
 * columns into case, party, agenda and value groups. Cell values are strings read by their
 * column's type.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.BI;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class BIRelatorioGenericoTests
	{
		static MColunaResultadoRelGenerico Coluna(int id, Type tipo)
		{
			return new MColunaResultadoRelGenerico { idColuna = id, TipoDado = tipo };
		}

		/// <summary>
		/// Item ids are the positions 0, 1, 2 and so on, so a column id indexes straight into the
		/// value list.
		/// </summary>
		static MLinhaResultadoRelGenerico Linha(params string[] valores)
		{
			MItemResultadoRelGenerico[] itens = new MItemResultadoRelGenerico[valores.Length];
			for (int i = 0; i < valores.Length; i++)
				itens[i] = new MItemResultadoRelGenerico { idColuna = i, dsValor = valores[i] };
			return new MLinhaResultadoRelGenerico { Items = itens };
		}

		/// <summary>
		/// Columns pair up by type: 0 and 1 are decimals 1234.50 and 1000, 2 and 3 are ints 5 and
		/// 7, 4 and 5 are dates in March and February, and 6 and 7 are strings abc and abd.
		/// </summary>
		[Theory]
		[InlineData(">", 0, 1, true)]
		[InlineData("<", 0, 1, false)]
		[InlineData("!=", 0, 1, true)]
		[InlineData("=", 0, 0, true)]
		[InlineData(">", 2, 3, false)]
		[InlineData("<", 2, 3, true)]
		[InlineData("=", 4, 4, true)]
		[InlineData(">", 4, 5, true)]
		[InlineData("=", 6, 6, true)]
		[InlineData("!=", 6, 7, true)]
		[InlineData(">", 6, 7, false)]
		public void ConditionComparesTheRowsTypedValues(string operador, int col1, int col2, bool esperado)
		{
			// The invariant culture makes "1234.50" read with a dot as decimal separator, whatever
			// the machine's settings.
			using (new CulturaTemporaria(CultureInfo.InvariantCulture))
			{
				Type[] tipos = { typeof(decimal), typeof(decimal), typeof(int), typeof(int), typeof(DateTime), typeof(DateTime), typeof(string), typeof(string) };
				MLinhaResultadoRelGenerico linha = Linha("1234.50", "1000", "5", "7", "2024-03-01", "2024-02-01", "abc", "abd");
				MColunaCondicaoParaFormatacaoRelGenerico condicao = new MColunaCondicaoParaFormatacaoRelGenerico { Operador = operador };

				Assert.Equal(esperado, condicao.AplicaCondicao(Coluna(col1, tipos[col1]), Coluna(col2, tipos[col2]), linha));
			}
		}

		[Fact]
		public void FixedValuesReplaceTheColumnsAndEmptySidesNeverMatch()
		{
			MLinhaResultadoRelGenerico linha = Linha("10.5", null);
			// With no second column, ValueToCompare takes its place, and 10.5 > 10 holds.
			MColunaCondicaoParaFormatacaoRelGenerico condicao = new MColunaCondicaoParaFormatacaoRelGenerico { Operador = ">", ValueToCompare = 10m };

			Assert.True(condicao.AplicaCondicao(Coluna(0, typeof(decimal)), null, linha));
			// Setting ValueSource replaces the row's 10.5 on the left side, so 9 > 10 is false.
			condicao.ValueSource = 9m;
			Assert.False(condicao.AplicaCondicao(Coluna(0, typeof(decimal)), null, linha));
			// A null cell with no operator and no fixed value is expected not to match.
			Assert.False(new MColunaCondicaoParaFormatacaoRelGenerico().AplicaCondicao(Coluna(1, typeof(string)), null, linha));
		}

		[Fact]
		public void EmptyCellDiffersFromAFixedValue()
		{
			MLinhaResultadoRelGenerico linha = Linha("abc", null);

			// A null cell compared with a fixed "abc" counts as different, so = fails and !=
			// holds.
			Assert.False(new MColunaCondicaoParaFormatacaoRelGenerico { Operador = "=", ValueToCompare = "abc" }.AplicaCondicao(Coluna(1, typeof(string)), null, linha));
			Assert.True(new MColunaCondicaoParaFormatacaoRelGenerico { Operador = "!=", ValueToCompare = "abc" }.AplicaCondicao(Coluna(1, typeof(string)), null, linha));
		}

		[Fact]
		public void SubGroupSplitsRowsByForeignKeyAndCountsVisibleColumns()
		{
			MLinhaResultadoRelGenerico a = new MLinhaResultadoRelGenerico { FK = 1 };
			MLinhaResultadoRelGenerico b = new MLinhaResultadoRelGenerico { FK = 2 };
			MLinhaResultadoRelGenerico c = new MLinhaResultadoRelGenerico { FK = 1 };
			MSubGrupoResultadoRelGenerico sub = new MSubGrupoResultadoRelGenerico { Linhas = new[] { a, b, c } };

			// Each FK is expected to map to an ArrayList of its rows in their original order, so
			// rows a and c share key 1.
			Hashtable porFK = sub.ExtraiPorFK();

			Assert.Equal(new[] { a, c }, ((ArrayList)porFK[1]).ToArray());
			Assert.Equal(new[] { b }, ((ArrayList)porFK[2]).ToArray());
			// With no columns the count is 0. Once columns are set, the one marked invisible is
			// left out, giving 2 of 3.
			Assert.Equal(0, sub.QtdeColumns);
			sub.Colunas = new[] { new MColunaResultadoRelGenerico(), new MColunaResultadoRelGenerico { isVisivel = false }, new MColunaResultadoRelGenerico() };
			Assert.Equal(2, sub.QtdeColumns);
			Assert.Empty(new MSubGrupoResultadoRelGenerico().ExtraiPorFK());
		}

		[Fact]
		public void ColumnTypeTravelsByName()
		{
			// The type is kept as its full name. It can therefore be set from text such as
			// "System.DateTime", and a column with no type gives a null name.
			MColunaResultadoRelGenerico coluna = new MColunaResultadoRelGenerico { TipoDado = typeof(decimal) };
			Assert.Equal("System.Decimal", coluna.TipoDadoNome);
			coluna.TipoDadoNome = "System.DateTime";
			Assert.Equal(typeof(DateTime), coluna.TipoDado);
			Assert.Null(new MColunaResultadoRelGenerico().TipoDadoNome);
		}

		[Fact]
		public void SavedConditionKeepsColoursAsRgb()
		{
			MPAGEColunaCondicaoParaFormatacaoRelGenerico salva = new MPAGEColunaCondicaoParaFormatacaoRelGenerico();
			// Only red, green and blue are kept, so the alpha of 128 is lost and the colour reads
			// back fully opaque.
			salva.ForeColor = Color.FromArgb(128, 10, 20, 30);
			salva.BackColor = Color.Yellow;

			Assert.Equal(new[] { 10, 20, 30 }, new[] { salva.ForeColorR, salva.ForeColorG, salva.ForeColorB });
			Assert.Equal(Color.FromArgb(255, 10, 20, 30), salva.ForeColor);
			// The comparison uses ToArgb because a named colour such as Yellow is not equal to an
			// unnamed colour with the same components.
			Assert.Equal(Color.Yellow.ToArgb(), salva.BackColor.ToArgb());
		}

		/// <summary>
		/// Builds an export column with a key and, unless a group is given, an empty group.
		/// </summary>
		static MColunaExportacaoProcesso Col(string chave, string grupo = "")
		{
			return new MColunaExportacaoProcesso { chave = chave, Grupo = grupo };
		}

		[Fact]
		public void ExportSelectionSplitsPartiesAgendaAndCaseColumns()
		{
			MColunaExportacaoProcesso ativo = Col("Ativo"), passivo = Col("Passivo"), outroPolo = Col("Terceiro");
			MColunaExportacaoProcesso prazo = Col("DataPrazo"), audiencia = Col("Audiencia");
			MColunaExportacaoProcesso titulo = Col("Titulo", "Processo"), pasta = Col("Pasta", "Processo"), numero = Col("Processo");
			MRelatorioExportacaoProcesso exportacao = new MRelatorioExportacaoProcesso
			{
				listPartes = new[] { passivo, ativo, outroPolo },
				listAgenda = new[] { audiencia, prazo },
				listProcessos = new[] { titulo, pasta, numero },
			};
			exportacao.Natureza = new System.Collections.Generic.List<MColunaExportacaoProcesso> { Col("Natureza") };

			// Polos is expected to give the active party first and then the passive one, each as
			// its own array, leaving out Terceiro. An unmatched key gives null from retornaPolos.
			Assert.Equal(new object[] { new[] { ativo }, new[] { passivo } }, exportacao.Polos.ToArray());
			Assert.Null(exportacao.retornaPolos("Outros"));
			// Agenda puts deadlines before hearings. An agenda key with no columns gives an empty
			// result here rather than null, because the agenda list is set.
			Assert.Equal(new object[] { new[] { prazo }, new[] { audiencia } }, exportacao.Agenda.ToArray());
			Assert.Empty(exportacao.retornaAgenda("Publicacao"));
			// The expected result keeps the Titulo column and the column keyed Processo but leaves
			// out Pasta. Cliente matches nothing and gives null.
			Assert.Equal(new[] { titulo, numero }, exportacao.separaProcessoPastaCliente("Processo"));
			Assert.Null(exportacao.separaProcessoPastaCliente("Cliente"));
			// retornaArray flattens case, party, agenda and nature columns in that order. Each
			// list keeps the order it was given in, unlike Polos and Agenda.
			Assert.Equal(new[] { titulo, pasta, numero, passivo, ativo, outroPolo, audiencia, prazo, exportacao.Natureza[0] }, exportacao.retornaArray());
			Assert.False(exportacao.isEmpty);
			// hasValores is false because listValores was never set.
			Assert.True(exportacao.hasPartes && exportacao.hasAgenda && exportacao.hasNaturezas && !exportacao.hasValores);
		}

		[Fact]
		public void ExportArrayWithoutCaseColumnsStartsAtTheFirstSlot()
		{
			MColunaExportacaoProcesso ativo = Col("Ativo"), passivo = Col("Passivo"), prazo = Col("DataPrazo");
			// With no case columns, the party columns come first in the array.
			MRelatorioExportacaoProcesso exportacao = new MRelatorioExportacaoProcesso { listPartes = new[] { ativo, passivo }, listAgenda = new[] { prazo } };

			Assert.Equal(new[] { ativo, passivo, prazo }, exportacao.retornaArray());
		}

		[Fact]
		public void EmptyExportHasNoGroups()
		{
			MRelatorioExportacaoProcesso vazia = new MRelatorioExportacaoProcesso();

			Assert.True(vazia.isEmpty);
			Assert.Null(vazia.Polos);
			Assert.Null(vazia.Agenda);
			Assert.Null(vazia.retornaAgenda("Prazo"));
			Assert.Null(vazia.retornaArray());
			// countFilhos is expected to equal the number of child columns passed in, here 2.
			Assert.Equal(2, new MPrincipalExportacaoProcesso("Processos", new[] { Col("a"), Col("b") }, "Processo", 1).countFilhos);
		}

		[Fact]
		public void CustomReportReadsItsExportBackFromXml()
		{
			MRelatorioExportacaoProcesso exportacao = new MRelatorioExportacaoProcesso { listPartes = new[] { Col("Ativo") }, listValores = new[] { Col("Valor", "Valores") } };
			MRelatorioPersonalizado relatorio = new MRelatorioPersonalizado();
			// The export is stored on the report as XML text. It is expected to come back through
			// ObjetoExportacao with its keys, groups and hasValores intact, while a report with
			// nothing stored gives null.
			relatorio.dnObjetoExportacao = MessageHelper.XMLSerialize(exportacao, new StringWriter());

			MRelatorioExportacaoProcesso lida = relatorio.ObjetoExportacao;

			Assert.Equal("Ativo", lida.listPartes[0].chave);
			Assert.Equal("Valores", lida.listValores[0].Grupo);
			Assert.True(lida.hasValores);
			Assert.Null(new MRelatorioPersonalizado().ObjetoExportacao);
		}
	}
}
