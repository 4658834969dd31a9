/*
 * Checks the Word-merge messages: each IWRDMessage decomposes into a row key, a parent key, an
 * optional display text and one named field per WordColumn property. It also checks that the
 * catalogue in GrupoWordFonte nests the WordTable groups by their parent types. The catalogue
 * tests read a structure file from disk, so they run in a separate application domain whose base
 * directory is set up as a program's. Other tests cover fields derived from other properties, such
 * as time texts, party contact data and status words.
 */
using System;
using System.IO;
using System.Linq;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.WORD;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class WordTests
	{
		[Fact]
		public void CaseDecomposesIntoIdsRepresentationAndTaggedFields()
		{
			MWRDCaso caso = new MWRDCaso();
			caso.cdProcesso = 42;
			caso.cdContrato = 7;
			caso.Titulo = "Ação de cobrança";
			caso.NumeroPasta = 15;

			ResultadoWord resultado = caso.Decompor();

			// The case's key is cdProcesso and its parent is the contract; its title is both the
			// display text and the Titulo field.
			Assert.Equal(42, resultado.ID);
			Assert.Equal(7, resultado.IDdoPai);
			Assert.Equal("Ação de cobrança", resultado.Representacao);
			Assert.Equal("Ação de cobrança", resultado.Campos.Single(c => c.Nome == "Titulo").Valor);
			Assert.Equal(15, resultado.Campos.Single(c => c.Nome == "NumeroPasta").Valor);
		}

		[Fact]
		public void EveryWordMessageGivesOneFieldPerWordColumn()
		{
			// Every class implementing IWRDMessage needs a public parameterless constructor, since
			// Activator.CreateInstance builds it here.
			foreach (Type tipo in typeof(IWRDMessage).Assembly.GetTypes().Where(t => typeof(IWRDMessage).IsAssignableFrom(t) && t.IsClass))
			{
				ResultadoWord resultado = ((IWRDMessage)Activator.CreateInstance(tipo)).Decompor();
				string[] tags = tipo.GetProperties().SelectMany(p => p.GetCustomAttributes(typeof(WordColumnAttribute), true)).Select(a => ((WordColumnAttribute)a).dsTag).ToArray();
				// Field names must equal the WordColumn tags, inherited attributes included, in
				// the order the type's properties are listed.
				Assert.Equal(tags, resultado.Campos.Select(c => c.Nome).ToArray());
			}
		}

		[Fact]
		public void PhoneRowKeepsItsOwnKeyAndItsClientKey()
		{
			MWRDTelefone telefone = new MWRDTelefone();
			telefone.cdTelefoneCliente = 3;
			telefone.cdCliente = 9;

			ResultadoWord resultado = telefone.Decompor();

			// The phone row keeps its own key and its client key apart and has no display text.
			Assert.Equal(3, resultado.ID);
			Assert.Equal(9, resultado.IDdoPai);
			Assert.Null(resultado.Representacao);
		}

		[Fact]
		public void DecisionsOfOneTypeKeepTheirOwnRowKeys()
		{
			MWRDCasoDecisao primeira = new MWRDCasoDecisao { cdProcessoDecisao = 11, cdDecisao = 4, cdProcesso = 42 };
			MWRDCasoDecisao segunda = new MWRDCasoDecisao { cdProcessoDecisao = 12, cdDecisao = 4, cdProcesso = 42 };

			// Two decisions of the same type 4 on one case keep distinct keys 11 and 12, so the
			// row key is not cdDecisao.
			Assert.Equal(11, primeira.Decompor().ID);
			Assert.Equal(12, segunda.Decompor().ID);
			Assert.Equal(42, segunda.Decompor().IDdoPai);
		}

		[Fact]
		public void CatalogueNestsCaseUnderContractUnderClient()
		{
			NoDominioDoPrograma(() =>
			{
				GrupoWord caso = GrupoWordFonte.Instancia.PegaGrupoWORDPorTag("Caso");

				Assert.Equal("Caso", caso.Nome);
				// The case group sits under Contrato, which sits under Cliente at the top.
				Assert.Equal("Contrato", caso.Parent.Tag);
				Assert.Equal("Cliente", caso.Parent.Parent.Tag);
				Assert.Null(caso.Parent.Parent.Parent);
				Assert.True(caso.HasChildren());
				Assert.Contains(caso.Campos, c => c.Tag == "Titulo" && c.dsNome == "Título");
				Assert.False(GrupoWordFonte.Instancia.PegaGrupoWORDPorTag("TelefoneDaParte").HasChildren());
				// Tag lookup is case-sensitive: "caso" finds no group.
				Assert.Null(GrupoWordFonte.Instancia.PegaGrupoWORDPorTag("caso"));
			});
		}

		[Fact]
		public void CatalogueHoldsEveryWordTableWithItsColumns()
		{
			NoDominioDoPrograma(() =>
			{
				// Every type in the message assembly that carries WordTableAttribute should appear
				// once in the catalogue.
				var tabelas = typeof(IWRDMessage).Assembly.GetTypes()
					.Select(t => new { Tipo = t, Tabela = (WordTableAttribute)t.GetCustomAttributes(typeof(WordTableAttribute), false).FirstOrDefault() })
					.Where(x => x.Tabela != null).ToList();
				var grupos = GrupoWordFonte.Instancia.PegaGruposCriados();

				// Equal counts mean the catalogue holds no groups beyond the WordTable types.
				Assert.Equal(tabelas.Count, grupos.Count);
				foreach (var x in tabelas)
				{
					GrupoWord grupo = GrupoWordFonte.Instancia.PegaGrupoWORDPorTag(x.Tabela.dsTag);
					Assert.Equal(x.Tabela.dsName, grupo.Nome);
					// A table's parent tag is read from its ParentType's own WordTableAttribute; a
					// table without ParentType must be a root group.
					string tagDoPai = x.Tabela.ParentType == null ? null : ((WordTableAttribute)x.Tabela.ParentType.GetCustomAttributes(typeof(WordTableAttribute), false)[0]).dsTag;
					Assert.Equal(tagDoPai, grupo.Parent == null ? null : grupo.Parent.Tag);
					string[] tags = x.Tipo.GetProperties().SelectMany(p => p.GetCustomAttributes(typeof(WordColumnAttribute), true)).Select(a => ((WordColumnAttribute)a).dsTag).ToArray();
					Assert.Equal(tags, grupo.Campos.Select(c => c.Tag).ToArray());
				}
			});
		}

		// The catalogue is read from Word\estrutura.xml under the base directory, which ends in a
		// separator in a program's own domain; under Mono the test runner's domain gives its base
		// without one, so the catalogue tests run in a domain set up as a program's.
		static void NoDominioDoPrograma(CrossAppDomainDelegate teste)
		{
			// Trimming and then appending one separator leaves exactly one at the end, whichever
			// form the runner's base directory has.
			AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar };
			AppDomain dominio = AppDomain.CreateDomain("Programa", null, setup);
			// The test body runs in the new domain, where static state such as
			// GrupoWordFonte.Instancia is separate from the runner's; the domain is unloaded even
			// when an assertion throws.
			try { dominio.DoCallBack(teste); }
			finally { AppDomain.Unload(dominio); }
		}

		[Theory]
		[InlineData(277, "04:37")]
		[InlineData(60, "01:00")]
		[InlineData(5, "00:05")]
		[InlineData(1505, "25:05")]
		public void TimesheetTimeIsShownAsHoursAndMinutes(int minutos, string esperado)
		{
			MWRDTimeSheetDoCaso doCaso = new MWRDTimeSheetDoCaso();
			doCaso.TempoEmMinutos = minutos;
			MWRDTimesheetDoCliente doCliente = new MWRDTimesheetDoCliente();
			doCliente.TempoEmMinutos = minutos;

			// Minutes show as two-digit hours and minutes with no wrap past a day, 277 → "04:37"
			// and 1505 → "25:05", both in the case field and in the client's Tempo.
			Assert.Equal(esperado, doCaso.Decompor().Campos.Single(c => c.Nome == "TempoTimeSheetDoCaso").Valor);
			Assert.Equal(esperado, doCliente.Tempo);
		}

		[Fact]
		public void ComputedFieldsFollowTheirSource()
		{
			MWRDAndamentos andamento = new MWRDAndamentos();
			andamento.Manual = true;
			// Tipo follows Manual each time it is read.
			Assert.Equal(TipoAndamento.Manual, andamento.Tipo);
			andamento.Manual = false;
			Assert.Equal(TipoAndamento.Automatico, andamento.Tipo);

			MWRDCasoParte parte = new MWRDCasoParte();
			parte.EmailPJ = "empresa@ex.example";
			parte.CNPJ = "26731609000124";
			// With only company data set, Email and CPFCNPJ show it; once EmailPF and CPF are also
			// set, they show those values.
			Assert.Equal("empresa@ex.example", parte.Email);
			Assert.Equal("26731609000124", parte.CPFCNPJ);
			parte.EmailPF = "pessoa@ex.example";
			parte.CPF = "63893983287";
			Assert.Equal("pessoa@ex.example", parte.Email);
			Assert.Equal("63893983287", parte.CPFCNPJ);

			MWRDCliente cliente = new MWRDCliente();
			cliente.RG = "12.345.678-9";
			cliente.InscricaoEstadual = "110.042.490.114";
			cliente.Tipo = TipoCliente.PessoaFisica;
			// RgOuInscEstadual picks the RG for a natural person and the state registration for a
			// company.
			Assert.Equal("12.345.678-9", cliente.RgOuInscEstadual);
			cliente.Tipo = TipoCliente.PessoaJuridica;
			Assert.Equal("110.042.490.114", cliente.RgOuInscEstadual);

			MWRDCompromissoPrazo prazo = new MWRDCompromissoPrazo();
			// Status stays "Não realizado." until a realization date is set.
			Assert.Equal("Não realizado.", prazo.Status);
			prazo.dtRealizacaoCompromisso = new DateTime(2024, 5, 2);
			Assert.Equal("Realizado.", prazo.Status);
		}
	}
}
