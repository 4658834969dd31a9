/*
 * Maps a row of TFATFaturamentoParcelasImpostos: one tax applied to one installment, keyed by an
 * identity column and linked through cdFaturamentoParcelas and cdImpostoRetidoNaFonte. Every field
 * starts at its MinValue sentinel, so unset values stay distinct from zero.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Message Class for TFATFaturamentoParcelasImpostos
	/// </summary>
    [DefaultTableName("TFATFaturamentoParcelasImpostos")]
	[Serializable]
	[XmlInclude(typeof(MFATFaturamentoParcelasImpostos))]
	public class MFATFaturamentoParcelasImpostosBase : IMessage
	{
		public MFATFaturamentoParcelasImpostosBase()
        {
        }
 
		/// <summary>
		/// Primary key marked Identity; holds Int32.MinValue until a stored value is loaded or
		/// assigned.
		/// </summary>
		private int _cdFaturamentoParcelasImpostos=Int32.MinValue;
		[PrimaryKey]
		[Identity]
		public int cdFaturamentoParcelasImpostos
		{
			get {return _cdFaturamentoParcelasImpostos;}
			set {_cdFaturamentoParcelasImpostos = value;}
		}

		/// <summary>
		/// Links the tax row to its installment; the derived class joins on this field.
		/// </summary>
		private int _cdFaturamentoParcelas=Int32.MinValue;
		public int cdFaturamentoParcelas
		{
			get {return _cdFaturamentoParcelas;}
			set {_cdFaturamentoParcelas = value;}
		}

		private int _cdImpostoRetidoNaFonte=Int32.MinValue;
		public int cdImpostoRetidoNaFonte
		{
			get {return _cdImpostoRetidoNaFonte;}
			set {_cdImpostoRetidoNaFonte = value;}
		}

		/// <summary>
		/// Nothing in this class derives vlImposto from the two bases and vlAliquota, so the four
		/// values agree only as far as whoever fills them makes them agree.
		/// </summary>
		private decimal _vlBaseParcela=Decimal.MinValue;
		public decimal vlBaseParcela
		{
			get {return _vlBaseParcela;}
			set {_vlBaseParcela = value;}
		}

		private decimal _vlBaseAcumulado=Decimal.MinValue;
		public decimal vlBaseAcumulado
		{
			get {return _vlBaseAcumulado;}
			set {_vlBaseAcumulado = value;}
		}

		private decimal _vlAliquota=Decimal.MinValue;
		public decimal vlAliquota
		{
			get {return _vlAliquota;}
			set {_vlAliquota = value;}
		}

		private decimal _vlImposto=Decimal.MinValue;
		public decimal vlImposto
		{
			get {return _vlImposto;}
			set {_vlImposto = value;}
		}

	}
}
