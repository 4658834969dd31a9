using System;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// The values that mean "not set" in the messages' fields.
	/// </summary>
	public static class Constantes
	{
		public const int IntMinValue = int.MinValue;
		public const decimal DecimalMinValue = decimal.MinValue;
	}
}
