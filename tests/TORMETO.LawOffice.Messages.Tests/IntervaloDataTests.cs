/*
 * Specifies IntervaloData, a date range whose null bounds mean open ends. The tests cover
 * intersection and union, emptiness, inclusive containment, replacement of MinValue bounds and
 * value equality. All dates come from D, which fixes the year at 2024.
 */
using System;
using TORMETO.LawOffice.Messages.Comum;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class IntervaloDataTests
	{
		private static DateTime D(int mes, int dia)
		{
			return new DateTime(2024, mes, dia);
		}

		[Fact]
		public void IntersectionAndUnionOfTwoOverlappingRanges()
		{
			IntervaloData janeiroAMarco = new IntervaloData(D(1, 1), D(3, 31));
			IntervaloData fevereiroAAbril = new IntervaloData(D(2, 1), D(4, 30));

			Assert.Equal(new IntervaloData(D(2, 1), D(3, 31)), janeiroAMarco.Interseccao(fevereiroAAbril));
			Assert.Equal(new IntervaloData(D(1, 1), D(4, 30)), janeiroAMarco.Uniao(fevereiroAAbril));
			// Interseccao and Uniao return new ranges and leave janeiroAMarco as it was.
			Assert.Equal(new IntervaloData(D(1, 1), D(3, 31)), janeiroAMarco);
		}

		[Fact]
		public void OpenSideTakesTheOtherBoundInIntersectionAndStaysOpenInUnion()
		{
			IntervaloData desdeFevereiro = new IntervaloData(D(2, 1), null);
			IntervaloData ateMarco = new IntervaloData(null, D(3, 31));

			// In an intersection an open side takes the other range's bound, but in a union it
			// leaves that side open, so both bounds end up null.
			Assert.Equal(new IntervaloData(D(2, 1), D(3, 31)), desdeFevereiro.Interseccao(ateMarco));
			Assert.Equal(new IntervaloData(D(2, 1), D(3, 31)), ateMarco.Interseccao(desdeFevereiro));
			Assert.Equal(new IntervaloData(null, null), desdeFevereiro.Uniao(ateMarco));
			Assert.Equal(new IntervaloData(null, null), ateMarco.Uniao(desdeFevereiro));
		}

		[Fact]
		public void DisjointRangesIntersectInAnEmptyRange()
		{
			// January and March do not overlap, so the result is empty, whereas a half-open range
			// or a one-day range is not.
			IntervaloData interseccao = new IntervaloData(D(1, 1), D(1, 31)).Interseccao(new IntervaloData(D(3, 1), D(3, 31)));

			Assert.True(interseccao.EVazio);
			Assert.False(new IntervaloData(D(3, 1), null).EVazio);
			Assert.False(new IntervaloData(D(3, 1), D(3, 1)).EVazio);
		}

		[Theory]
		[InlineData(1, 1, 0, true)]
		[InlineData(1, 31, 0, true)]
		[InlineData(1, 31, 10, false)]
		[InlineData(12, 31, 0, false)]
		public void EstaNoIntervaloKeepsBothBoundsWithTheirTime(int mes, int dia, int hora, bool esperado)
		{
			IntervaloData janeiro = new IntervaloData(D(1, 1), D(1, 31));

			// The end bound is compared with its time: 31 January at midnight is inside, but 10:00
			// the same day is outside. A range open on both ends contains every date.
			Assert.Equal(esperado, janeiro.EstaNoIntervalo(D(mes, dia).AddHours(hora)));
			Assert.True(new IntervaloData(null, null).EstaNoIntervalo(D(mes, dia)));
		}

		[Fact]
		public void CorrigeIntervaloReplacesOnlyBoundsBefore1900()
		{
			IntervaloData semDatas = new IntervaloData(DateTime.MinValue, DateTime.MinValue);
			semDatas.CorrigeIntervalo();
			IntervaloData aberto = new IntervaloData(null, null);
			aberto.CorrigeIntervalo();
			IntervaloData janeiro = new IntervaloData(D(1, 1), D(1, 31));
			janeiro.CorrigeIntervalo();

			// DateTime.MinValue bounds become 1 January 1900 and 1 January 9998, while null bounds
			// and ordinary 2024 dates are left alone.
			Assert.Equal(new IntervaloData(new DateTime(1900, 1, 1), new DateTime(9998, 1, 1)), semDatas);
			Assert.Equal(new IntervaloData(null, null), aberto);
			Assert.Equal(new IntervaloData(D(1, 1), D(1, 31)), janeiro);
		}

		[Fact]
		public void EqualsComparesBothBoundsAndNullOnlyMatchesNull()
		{
			Assert.Equal(new IntervaloData(D(1, 1), null).GetHashCode(), new IntervaloData(D(1, 1), null).GetHashCode());
			// A null bound differs from DateTime.MinValue, and swapping the bounds gives an
			// unequal range.
			Assert.NotEqual(new IntervaloData(D(1, 1), null), new IntervaloData(D(1, 1), DateTime.MinValue));
			Assert.NotEqual(new IntervaloData(D(1, 1), D(1, 2)), new IntervaloData(D(1, 2), D(1, 1)));
			Assert.False(new IntervaloData().Equals(null));
			Assert.False(new IntervaloData().Equals("intervalo"));
		}
	}
}
