/*
 * Checks the nota fiscal messages. It covers the TX2 batch text that ArquivoTX2TS builds from its
 * RPS list, the enum converters into the gateway and push enums, the DTO assembler for the tax
 * lookups, and the derived texts of event and claim objects. In the batch tests, Rps builds each
 * RPS from the numbers a case needs. Linhas then splits the batch's ToString output so assertions
 * can look for whole "key=value" lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORMETO.LawOffice;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.NotaFiscalGeral;
using TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed;
using TORMETO.LawOffice.Messages.Push;
using EnumConverter = TORMETO.LawOffice.Messages.NotaFiscalGeral.EnumConverter;
using TORMETO.LawOffice.Messages.TemporalTables;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class NotaFiscalTests
	{
		/// <summary>
		/// Uses the same number for IdIntegracao and NumeroRps, so one argument identifies the RPS
		/// in both fields.
		/// </summary>
		private static RPSTX2TS Rps(int numero, DateTime emissao, decimal servicos, decimal deducoes, decimal baseCalculo)
		{
			return new RPSTX2TS() { IdIntegracao = numero, NumeroRps = numero, DataEmisao = emissao, ValorServicos = servicos, ValorDeducoes = deducoes, BaseCalculo = baseCalculo };
		}

		private static string[] Linhas(string texto)
		{
			// Turns an encoded %0D%0A break into a newline and drops carriage returns before
			// splitting, so CRLF, LF and encoded breaks all yield the same lines.
			return texto.Replace("%0D%0A", "\n").Replace("\r", "").Split('\n');
		}

		[Fact]
		public void BatchTextHasHeaderTotalsAndOneBlockPerRps()
		{
			using (new CulturaTemporaria("pt-BR"))
			{
				// Listed before the earlier RPS, so the DataInicio and DataFim checks show that
				// the batch uses the earliest and latest emission dates, not the first and last in
				// the list.
				RPSTX2TS segundo = Rps(2, new DateTime(2024, 3, 5, 14, 30, 0), 300m, 20m, 280m);
				segundo.AliquotaISS = 2.5m;
				segundo.SituacaoNota = EnumConverter.SituacaoNotaToTS(eFATFaturamentoNotaSituacao.Cancelada);
				// The ampersand and the quotes are expected to come out as "Silva e Souza
				// Advogados" in the batch text.
				segundo.RazaoSocialTomador = "Silva & Souza \"Advogados\"";
				ArquivoTX2TS arquivo = new ArquivoTX2TS() { NomeCidade = "Curitiba", IdLote = "77", NumeroLote = 5, CodigoCidadeRemetente = 4106902 };
				arquivo.RPSs = new List<RPSTX2TS>() { segundo, Rps(1, new DateTime(2024, 3, 1, 9, 0, 0), 100m, 0m, 100m) };

				string[] linhas = Linhas(arquivo.ToString());

				// The header must come in exactly this order, with an empty line between the file
				// settings and the INCLUIR block; QuantidadeRps counts the two RPSs.
				Assert.Equal(new[] { "formato=tx2", "padrao=TecnoNFSe", "NomeCidade=Curitiba", "", "INCLUIR", "NumeroLote=5", "IdLote=77", "QuantidadeRps=2", "CodigoCidadeRemetente=4106902" }, linhas.Take(9).ToArray());
				// Built with DateTime.ToString inside the same pt-BR scope, so the expectation
				// matches whatever format that culture gives.
				Assert.Contains("DataInicio=" + new DateTime(2024, 3, 1, 9, 0, 0).ToString(), linhas);
				Assert.Contains("DataFim=" + new DateTime(2024, 3, 5, 14, 30, 0).ToString(), linhas);
				// Totals add both RPSs: services 300 + 100 = 400, deductions 20 + 0 = 20, base 280
				// + 100 = 380.
				Assert.Contains("ValorTotalServicos=400", linhas);
				Assert.Contains("ValorTotalDeducoes=20", linhas);
				Assert.Contains("ValorTotalBaseCalculo=380", linhas);
				Assert.Equal(2, linhas.Count(l => l == "INCLUIRRPS"));
				Assert.Equal(2, linhas.Count(l => l == "TipoRps=1"));
				// Unlike DataInicio, each RPS emission date is expected in the fixed ISO form,
				// with a dot-free invariant layout even under pt-BR.
				Assert.Contains("DataEmissao=2024-03-05T14:30:00", linhas);
				// The cancelled status set on the second RPS is expected to be written as 2, and
				// the rate below keeps a dot separator under pt-BR.
				Assert.Contains("SituacaoNota=2", linhas);
				Assert.Contains("AliquotaISS=2.5", linhas);
				Assert.Contains("ValorServicos=300", linhas);
				Assert.Contains("RazaoSocialTomador=Silva e Souza Advogados", linhas);
				// An unset PIS rate leaves no line at all, rather than a line with an empty value.
				Assert.DoesNotContain(linhas, l => l.StartsWith("AliquotaPIS="));
			}
		}

		[Fact]
		public void BatchTextWritesTheBatchNumberApartFromTheBatchId()
		{
			// The text batch id and the numeric batch number differ, so each line shows which
			// field it came from.
			ArquivoTX2TS arquivo = new ArquivoTX2TS() { IdLote = "LT-0042", NumeroLote = 42 };
			arquivo.RPSs = new List<RPSTX2TS>() { Rps(1, new DateTime(2024, 3, 1), 100m, 0m, 100m) };

			string[] linhas = Linhas(arquivo.ToString());

			Assert.Contains("NumeroLote=42", linhas);
			Assert.Contains("IdLote=LT-0042", linhas);
		}

		[Fact]
		public void BatchTotalsReportANegativeSumAsZero()
		{
			ArquivoTX2TS arquivo = new ArquivoTX2TS();
			// An empty batch with no RPS list assigned counts zero RPSs and totals zero.
			Assert.Equal(0, arquivo.QuantidadeRps);
			Assert.Equal(0m, arquivo.ValorTotalServicos);

			// The sums are 100 + (-150) = -50 for services and base, and 0 + (-1) = -1 for
			// deductions; each negative total is expected to read as 0.
			arquivo.RPSs = new List<RPSTX2TS>() { Rps(1, new DateTime(2024, 3, 1), 100m, 0m, 100m), Rps(2, new DateTime(2024, 3, 2), -150m, -1m, -150m) };

			Assert.Equal(0m, arquivo.ValorTotalServicos);
			Assert.Equal(0m, arquivo.ValorTotalDeducoes);
			Assert.Equal(0m, arquivo.ValorTotalBaseCalculo);
		}

		/// <summary>
		/// Emitted, partly paid and paid-off invoices all map to Normal, while None and Cancelada
		/// map to their namesakes.
		/// </summary>
		[Theory]
		[InlineData(eFATFaturamentoNotaSituacao.None, eSituacaoNota.None)]
		[InlineData(eFATFaturamentoNotaSituacao.Emitida, eSituacaoNota.Normal)]
		[InlineData(eFATFaturamentoNotaSituacao.PagaParcialmente, eSituacaoNota.Normal)]
		[InlineData(eFATFaturamentoNotaSituacao.Quitada, eSituacaoNota.Normal)]
		[InlineData(eFATFaturamentoNotaSituacao.Cancelada, eSituacaoNota.Cancelada)]
		public void InvoiceStatusMapsToTheGatewayStatus(eFATFaturamentoNotaSituacao situacao, eSituacaoNota esperado)
		{
			Assert.Equal(esperado, EnumConverter.SituacaoNotaToTS(situacao));
		}

		/// <summary>
		/// The phone-type overload shares the SituacaoNotaToTS name and maps each type to the
		/// gateway member of the same name.
		/// </summary>
		[Theory]
		[InlineData(TipoDeTelefone.None, eTipoTelefoneTomador.None)]
		[InlineData(TipoDeTelefone.Residencial, eTipoTelefoneTomador.Residencial)]
		[InlineData(TipoDeTelefone.Comercial, eTipoTelefoneTomador.Comercial)]
		[InlineData(TipoDeTelefone.Celular, eTipoTelefoneTomador.Celular)]
		public void PhoneTypeMapsByName(TipoDeTelefone tipo, eTipoTelefoneTomador esperado)
		{
			Assert.Equal(esperado, EnumConverter.SituacaoNotaToTS(tipo));
		}

		[Fact]
		public void UnmappedValuesThrow()
		{
			// Fax has no gateway counterpart, and 9 and 99 are cast values outside their enums;
			// each converter is expected to throw NotImplementedException for them rather than
			// return a default.
			Assert.Throws<NotImplementedException>(() => EnumConverter.SituacaoNotaToTS(TipoDeTelefone.Fax));
			Assert.Throws<NotImplementedException>(() => EnumConverter.SituacaoNotaToTS((eFATFaturamentoNotaSituacao)9));
			Assert.Throws<NotImplementedException>(() => Push.EnumConverter.FromAPI((eClassificacaoAutomaticaAPI)99));
		}

		[Fact]
		public void PushClassificationMapsEveryMemberByName()
		{
			// Walks every defined API member, so a member whose FromAPI result has a different
			// name, or that throws, fails here.
			foreach (eClassificacaoAutomaticaAPI api in Enum.GetValues(typeof(eClassificacaoAutomaticaAPI)))
			{
				Assert.Equal(api.ToString(), Push.EnumConverter.FromAPI(api).ToString());
			}
			Assert.Equal(eClassificacaoAutomaticaDeAndamento.MovimentacaoProcessual, Push.EnumConverter.FromAPI(eClassificacaoAutomaticaAPI.MovimentacaoProcessual));
		}

		[Fact]
		public void AssemblerMapsRegimesInOrder()
		{
			List<JMRegimeEspecialDeTributacao> dtos = new List<JMRegimeEspecialDeTributacao>() {
				new JMRegimeEspecialDeTributacao() { RegimeEspecialDeTributacaoId = 3, Codigo = "1", Descricao = "Microempresa", IsPadrao = true, CidadeId = 40 },
				new JMRegimeEspecialDeTributacao() { RegimeEspecialDeTributacaoId = 4, Codigo = "2", Descricao = "Estimativa" }
			};

			// The assembler keeps the input order. CidadeId becomes cdCidade, and PresentationText
			// joins Codigo and Descricao with " - ", as in "1 - Microempresa".
			MRegimeEspecialDeTributacaoISS[] regimes = AssemblerNotaFiscal.FromDTO(dtos).ToArray();

			Assert.Equal(2, regimes.Length);
			Assert.Equal(3, regimes[0].ID);
			Assert.Equal(40, regimes[0].cdCidade);
			Assert.True(regimes[0].IsPadrao);
			Assert.Equal("1 - Microempresa", regimes[0].PresentationText);
			Assert.Equal(4, regimes[1].ID);
		}

		[Fact]
		public void AssemblerMapsFederalServiceCodesKeepingANullRate()
		{
			// The second DTO sets only its id, so its null Aliquota must stay null rather than
			// become zero.
			List<JMCodigoServicoFederal> dtos = new List<JMCodigoServicoFederal>() {
				new JMCodigoServicoFederal() { CodigoServicoFederalId = 8, Codigo = "17.14", Descricao = "Advocacia", Aliquota = 4.65m, EscritorioDeAdvocacia = true },
				new JMCodigoServicoFederal() { CodigoServicoFederalId = 9 }
			};

			MCodigoServicoFederalISS[] codigos = AssemblerNotaFiscal.FromDTO(dtos).ToArray();

			Assert.Equal(8, codigos[0].ID);
			Assert.Equal("17.14", codigos[0].Codigo);
			Assert.Equal("Advocacia", codigos[0].Descricao);
			Assert.Equal(4.65m, codigos[0].Aliquota);
			Assert.True(codigos[0].EscritorioDeAdvocacia);
			Assert.Null(codigos[1].Aliquota);
		}

		[Fact]
		public void AssemblerMapsBenefitCodes()
		{
			List<MCodigoBeneficioISS> codigos = AssemblerNotaFiscal.FromDTO(new[] {
				new JMCodigoBeneficio() { CodigoBeneficioId = 2, Codigo = "B1", Descricao = "Isenção", IsPadrao = true, CidadeId = 50 }
			});

			MCodigoBeneficioISS codigo = Assert.Single(codigos);
			Assert.Equal(2, codigo.ID);
			Assert.Equal(50, codigo.CidadeId);
			Assert.True(codigo.IsPadrao);
			Assert.Equal("B1 - Isenção", codigo.PresentationText);
			// An empty DTO array yields an empty list.
			Assert.Empty(AssemblerNotaFiscal.FromDTO(new JMCodigoBeneficio[0]));
		}

		[Theory]
		[InlineData(eTipoEventoNFSe.None, "")]
		[InlineData(eTipoEventoNFSe.Cancelada, "Cancelada")]
		[InlineData(eTipoEventoNFSe.Importada, "Importada")]
		public void EventTextIsTheEventNameOrEmpty(eTipoEventoNFSe tipo, string esperado)
		{
			// None maps to an empty text; the other event types give their enum name.
			Assert.Equal(esperado, new MDadosEventosNFSe() { nrTipoEvento = tipo }.dsTipoEvento);
		}

		[Fact]
		public void ClaimTextsFollowTheirValuesAndChangedFlags()
		{
			MTMPProcessoExpectativaReivindicacao pedido = new MTMPProcessoExpectativaReivindicacao();
			Assert.Null(pedido.dsPorcentagemExito);
			Assert.Null(pedido.dsSituacao);

			// Each derived text copies the Changed flag of its source property: it is set here, so
			// dsPorcentagemExito reports a change, while nrSituacao keeps the default.
			pedido.nrPorcentagemExito = new TemporalTableProperty<ExpectavivaReivindicacao>(ExpectavivaReivindicacao.Possivel) { Changed = true };
			pedido.nrSituacao = new TemporalTableProperty<eSituacaoDePedido>(eSituacaoDePedido.ParcialmenteProcedente);

			Assert.Equal("Possível", pedido.dsPorcentagemExito.Value);
			Assert.True(pedido.dsPorcentagemExito.Changed);
			Assert.Equal("Parcialmente procedente", pedido.dsSituacao.Value);
			Assert.False(pedido.dsSituacao.Changed);

			// The text is worked out on each read, so a later change to the source value shows at
			// once; None gives a single space, not an empty string.
			pedido.nrSituacao.Value = eSituacaoDePedido.Acordo;
			Assert.Equal("Acordo", pedido.dsSituacao.Value);
			pedido.nrSituacao.Value = eSituacaoDePedido.None;
			Assert.Equal(" ", pedido.dsSituacao.Value);
		}
	}
}
