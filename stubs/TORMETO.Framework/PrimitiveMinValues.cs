// Stand-in for the maker's framework (TORMETO.Framework): the values that mean "not set".
using System;

namespace TORMETO.Framework
{
	public static class PrimitiveMinValues
	{
		public const int Int = int.MinValue;
		public static readonly decimal Decimal = decimal.MinValue;
	}
}
