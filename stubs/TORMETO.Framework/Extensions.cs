// Stand-in for the maker's framework (TORMETO.Framework): extension methods the library calls.
using System;
using System.Globalization;
using System.Text;

namespace TORMETO.Framework
{
	public static class DecimalExtensions
	{
		/// <summary>Zero where the value is decimal.MinValue ("not set"), else the value.</summary>
		public static decimal ZeroIfMinValue(this decimal value)
		{
			return value == decimal.MinValue ? 0m : value;
		}
	}

	public static class ByteArrayExtensions
	{
		/// <summary>The bytes as upper-case hexadecimal text, two digits a byte.</summary>
		public static string HexStr(this byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			StringBuilder text = new StringBuilder(data.Length * 2);
			foreach (byte b in data)
			{
				text.Append(b.ToString("X2"));
			}
			return text.ToString();
		}
	}

	public static class StringExtensions
	{
		public static bool IsNullOrWhiteSpace(this string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}

		/// <summary>True where the text is a whole number that fits an int.</summary>
		public static bool IsNumeric(this string value)
		{
			int number;
			return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
		}

		public static int ToInt32(this string value)
		{
			return int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
		}
	}
}

namespace TORMETO.Shared.Utils.Extensions
{
	public static class ArrayExtensions
	{
		/// <summary>The bytes as upper-case hexadecimal text, two digits a byte.</summary>
		public static string HexStr(byte[] data)
		{
			return TORMETO.Framework.ByteArrayExtensions.HexStr(data);
		}
	}
}
