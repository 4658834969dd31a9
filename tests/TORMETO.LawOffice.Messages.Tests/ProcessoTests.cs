/*
 * Checks derived members of the case messages. MProcesso splits its parties by pole, and
 * MProcessoExpectativaReivindicacao picks the awarded value of its last dated decision. The
 * billing-title rows build their unique keys and event types from their ids, and MProcessoSimples
 * compares its internal number with its sequence.
 */
using System;
using System.Globalization;
using System.Linq;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class ProcessoTests
	{
		[Fact]
		public void PolesSplitTheCasePartiesBySide()
		{
			MProcesso processo = new MProcesso
			{
				Polos = new[]
				{
					new MProcessoParte { cdParte = 1, dsNomeParte = "Ana", nrEnvolvimento = Polo.Ativo, inPrincipal = true },
					null,
					new MProcessoParte { cdParte = 2, dsNomeParte = "Beto", nrEnvolvimento = Polo.Passivo },
					new MProcessoParte { cdParte = 3, dsNomeParte = "Caio", nrEnvolvimento = Polo.Ativo },
					new MProcessoParte { cdParte = 4, dsNomeParte = "Dora", nrEnvolvimento = Polo.Terceiro }
				}
			};

			// The null entry is skipped and list order is kept. Each MParte takes its name,
			// main-party flag and involvement from its MProcessoParte and holds that same
			// instance.
			MParte[] ativos = processo.PolosAtivo;

			Assert.Equal(new[] { "Ana", "Caio" }, ativos.Select(p => p.dsNome).ToArray());
			Assert.True(ativos[0].PoloPrincipal);
			Assert.Equal((int)Polo.Ativo, ativos[0].TipoEnvolvimento);
			Assert.Same(processo.Polos[0], ativos[0].ProcessoParte[0]);
			Assert.Equal(new[] { 2 }, processo.PolosPassivo.Select(p => p.cdParte).ToArray());
			Assert.Equal(new[] { 4 }, processo.PolosTerceiro.Select(p => p.cdParte).ToArray());
			// A case with no parties gives an empty array, not null.
			Assert.Empty(new MProcesso().PolosAtivo);
		}

		static MPedidoHistorico Decisao(int dia, int hora, decimal valor, Moeda moeda)
		{
			return new MPedidoHistorico
			{
				dtDecisao = dia == 0 ? DateTime.MinValue : new DateTime(2024, 4, dia),
				dtInclusaoRegistro = new DateTime(2024, 5, 1, hora, 0, 0),
				vlDeferido = valor,
				nrMoedaDeferido = moeda
			};
		}

		[Fact]
		public void LastDecisionGivesTheAwardedValueAndItsCurrency()
		{
			// The undated 9999 is ignored. Two decisions share day 10, and the one entered at
			// 11:00 (2000 in dollars) beats the 08:00 one, so the entry time breaks ties on the
			// same day; the day-2 decision is older.
			MProcessoExpectativaReivindicacao pedido = new MProcessoExpectativaReivindicacao
			{
				Historico = new[]
				{
					Decisao(0, 9, 9999m, Moeda.Euro),
					Decisao(10, 8, 1500.5m, Moeda.Real),
					Decisao(10, 11, 2000m, Moeda.DolarAmericano),
					Decisao(2, 12, 100m, Moeda.Euro)
				}
			};

			using (new CulturaTemporaria(CultureInfo.InvariantCulture))
			{
				// Two decimals with grouping, checked under the invariant culture.
				Assert.Equal("2,000.00", pedido.ValorDeferidoPelaUltimaDecisao);
			}
			Assert.Equal("Dolar Americano", pedido.nrMoedaDeferidoPelaUltimaDecisao);
		}

		[Fact]
		public void WithoutADatedDecisionBothViewsShowADash()
		{
			MProcessoExpectativaReivindicacao pedido = new MProcessoExpectativaReivindicacao { Historico = new[] { Decisao(0, 9, 10m, Moeda.Real) } };

			// The only decision is undated, so both texts fall back to "-", as the currency text
			// does when there is no history at all.
			Assert.Equal("-", pedido.ValorDeferidoPelaUltimaDecisao);
			Assert.Equal("-", pedido.nrMoedaDeferidoPelaUltimaDecisao);
			Assert.Equal("-", new MProcessoExpectativaReivindicacao().nrMoedaDeferidoPelaUltimaDecisao);
		}

		/// <summary>
		/// The key reads process_activity-title_commitment-title_hearing-title_event, with unset
		/// titles written as 0; the first row gives 5, 7, 0, 0 and activity 12. The last segment is
		/// the id of whichever event is set. The last row shows that a commitment without a title
		/// still gives its id 14 but no event type.
		/// </summary>
		[Theory]
		[InlineData(7, int.MinValue, int.MinValue, TipoDeCompromisso.None, "5_7_0_0_12", TipoEventoDeCobranca.PorAtividadeExterna)]
		[InlineData(int.MinValue, 8, int.MinValue, TipoDeCompromisso.None, "5_0_0_8_13", TipoEventoDeCobranca.PorAudiencia)]
		[InlineData(int.MinValue, int.MinValue, 9, TipoDeCompromisso.Prazo, "5_0_9_0_14", TipoEventoDeCobranca.PorPrazo)]
		[InlineData(int.MinValue, int.MinValue, 9, TipoDeCompromisso.Publicacao, "5_0_9_0_14", TipoEventoDeCobranca.PorPublicacao)]
		[InlineData(int.MinValue, int.MinValue, int.MinValue, TipoDeCompromisso.Prazo, "5_0_0_0_14", TipoEventoDeCobranca.None)]
		public void CaseRowWithBillingTitleHasItsKeyAndEventType(int tituloAtividade, int tituloAudiencia, int tituloCompromisso, TipoDeCompromisso tipo, string chave, TipoEventoDeCobranca evento)
		{
			MProcessoComTituloCobranca linha = new MProcessoComTituloCobranca
			{
				cdProcesso = 5,
				cdTituloCobrancaAtividadeExterna = tituloAtividade,
				cdTituloCobrancaAudiencia = tituloAudiencia,
				cdTituloCobrancaCompromisso = tituloCompromisso,
				nrTipoCompromisso = tipo,
				cdAtividadeExterna = tituloAtividade != int.MinValue ? 12 : int.MinValue,
				cdCompromissoAudiencia = tituloAudiencia != int.MinValue ? 13 : int.MinValue,
				cdCompromisso = tipo != TipoDeCompromisso.None ? 14 : int.MinValue
			};

			Assert.Equal(chave, linha.dsChaveUnica);
			Assert.Equal(evento, linha.nrTipoEventoDeCobranca);
		}

		[Fact]
		public void EventRowsWithBillingTitleHaveTheirOwnKeys()
		{
			IProcessoCompromissoTituloCobranca atividade = new MProcessoComTituloCobrancaAtividadeExterna { cdProcesso = 5, cdTituloCobrancaAtividadeExterna = 7, cdAtividadeExterna = 12 };
			IProcessoCompromissoTituloCobranca audiencia = new MProcessoComTituloCobrancaAudiencia { cdProcesso = 5, cdTituloCobrancaAudiencia = 3, cdCompromissoAudiencia = 9 };
			// Each event key starts with a prefix naming its kind, followed by the process, title
			// and event ids, as in AT.EXTERNA_5_7_12.
			MProcessoComTituloCobrancaPrazoPublicacao prazo = new MProcessoComTituloCobrancaPrazoPublicacao { cdProcesso = 5, cdTituloCobranca = 4, cdCompromisso = 8, nrTipoCompromisso = TipoDeCompromisso.Prazo };

			Assert.Equal("AT.EXTERNA_5_7_12", atividade.dsChaveUnica);
			Assert.Equal(TipoEventoDeCobranca.PorAtividadeExterna, atividade.nrTipoEventoDeCobranca);
			Assert.Equal(7, atividade.cdTituloCobranca);
			Assert.Equal("AUDIENCIA_5_3_9", audiencia.dsChaveUnica);
			Assert.Equal(TipoEventoDeCobranca.PorAudiencia, audiencia.nrTipoEventoDeCobranca);
			Assert.Equal("Prazo_5_4_8", prazo.dsChaveUnica);
			Assert.Equal(TipoEventoDeCobranca.PorPrazo, prazo.nrTipoEventoDeCobranca);
			// The prazo/publicação row builds its key prefix and event type from nrTipoCompromisso
			// on each read, so changing the type changes both.
			prazo.nrTipoCompromisso = TipoDeCompromisso.Publicacao;
			Assert.Equal("Publicacao_5_4_8", prazo.dsChaveUnica);
			Assert.Equal(TipoEventoDeCobranca.PorPublicacao, prazo.nrTipoEventoDeCobranca);
		}

		/// <summary>
		/// The internal number is expected to end with the sequence: 42 matches 2024/000042 and 43
		/// does not. An unset sequence fails, and a null internal number passes.
		/// </summary>
		[Theory]
		[InlineData("2024/000042", 42, true)]
		[InlineData("2024/000043", 42, false)]
		[InlineData("2024/000042", int.MinValue, false)]
		[InlineData(null, 42, true)]
		public void InternalNumberMustEndWithTheSequence(string nrInterno, int sequencia, bool igual)
		{
			Assert.Equal(igual, new MProcessoSimples { nrInterno = nrInterno, nrSequencia = sequencia }.VerificaIgualdadeNroInternoESequencial());
		}
	}
}
