/*
 * Checks that MIntegracao2 accepts only raw type numbers that name a TipoIntegracao member.
 * Filtering keeps the valid entries in their original order, and a type set through the enum
 * property reads back through the base MIntegracao too.
 */
using System;
using System.Linq;
using TORMETO.LawOffice.Messages;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class Integracao2Tests
	{
		[Fact]
		public void OnlyIntegrationsWithAKnownTypeAreKeptInOrder()
		{
			MIntegracao2[] lidas =
			{
				new MIntegracao2 { cdIntegracao = 1, nrTipoIntegracao2 = 7 },
				new MIntegracao2 { cdIntegracao = 2, nrTipoIntegracao2 = 99 },
				new MIntegracao2 { cdIntegracao = 3, nrTipoIntegracao2 = 1 }
			};

			// Type 99 names no member, so entry 2 is dropped, and type 7 reads back as
			// PublicacoesDeProcessos.
			MIntegracao2[] validas = MIntegracao2.ListaApenasValidos(lidas);

			Assert.Equal(new[] { 1, 3 }, validas.Select(i => i.cdIntegracao).ToArray());
			Assert.Equal(TipoIntegracao.PublicacoesDeProcessos, validas[0].nrTipoIntegracao);
			Assert.Empty(MIntegracao2.ListaApenasValidos(new MIntegracao2[0]));
		}

		[Theory]
		[InlineData(3, true)]
		[InlineData(0, false)]
		[InlineData(42, false)]
		public void TypeIsValidOnlyForANamedMember(int tipo, bool valido)
		{
			Assert.Equal(valido, new MIntegracao2 { nrTipoIntegracao2 = tipo }.flTipoValido);
		}

		[Fact]
		public void TypeSetByTheCallerIsReadBack()
		{
			MIntegracao2 integracao = new MIntegracao2 { nrTipoIntegracao = TipoIntegracao.ExportacaoProcessos };

			Assert.Equal(TipoIntegracao.ExportacaoProcessos, integracao.nrTipoIntegracao);
			Assert.True(integracao.flTipoValido);
			// The value set through the enum property is the same one seen when the object is used
			// as its base MIntegracao.
			Assert.Equal(TipoIntegracao.ExportacaoProcessos, ((MIntegracao)integracao).nrTipoIntegracao);
		}
	}
}
