// Stand-in for the maker's framework (TORMETO.Framework.FileHelper): the attributes that
// describe a field of a fixed-width file record. They only keep their arguments.
using System;

namespace TORMETO.Framework.FileHelper
{
	public enum TipoAlinhamento
	{
		Left,
		Right,
	}

	public enum TipoFormatoData
	{
		format6CharDMA,
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class StringFormatAttributes : Attribute
	{
		public StringFormatAttributes(TipoAlinhamento alinhamento, int tamanho)
		{
			Alinhamento = alinhamento;
			Tamanho = tamanho;
		}

		public TipoAlinhamento Alinhamento { get; private set; }
		public int Tamanho { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class IntegerFormatAttributes : Attribute
	{
		public IntegerFormatAttributes(int tamanho)
		{
			Tamanho = tamanho;
		}

		public int Tamanho { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class DecimalFormatAttributes : Attribute
	{
		public DecimalFormatAttributes(int tamanho, int casasDecimais)
		{
			Tamanho = tamanho;
			CasasDecimais = casasDecimais;
		}

		public int Tamanho { get; private set; }
		public int CasasDecimais { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class DateFormatAttributes : Attribute
	{
		public DateFormatAttributes(TipoFormatoData formato)
		{
			Formato = formato;
		}

		public TipoFormatoData Formato { get; private set; }
	}
}
