/*
 * Describes one detail line of a bank return file as a fixed-width record. Each private field
 * carries a FileHelper format attribute giving its width, plus alignment for text and a format for
 * dates. The public properties only read and write those fields and add no checks or conversions.
 * Numbers and dates start at their type's MinValue and text at null, so a fresh instance holds no
 * data until it is filled field by field. The format attributes sit on the fields rather than on
 * the properties.
 */
using System;

using TORMETO.Framework.FileHelper;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Message Class para Retorno Detalhe
	/// </summary>
	[Serializable]
	public class MRetornoDetalhe
	{

		/// <summary>
		/// Widths follow the attribute arguments: one character here, two for _codInscricao, and
		/// fourteen left-aligned for the string after it.
		/// </summary>
		[IntegerFormatAttributes(1)]
		private int _codRegistro = int.MinValue;

		[IntegerFormatAttributes(2)]
		private int _codInscricao = int.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 14)]
		private string _usoBancoUm = null;

		[IntegerFormatAttributes(3)]
		private int _usoBancoDois = int.MinValue;

		/// <summary>
		/// Held as a long because an eleven-digit value such as 99999999999 is above int.MaxValue,
		/// 2147483647.
		/// </summary>
		[IntegerFormatAttributes(11)]
		private long _codEmpresa = long.MinValue;

		/// <summary>
		/// At 31 left-aligned characters, this is the widest text field before the date; it stays
		/// null until set.
		/// </summary>
		[StringFormatAttributes(TipoAlinhamento.Left, 31)]
		private string _nossoNumero = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 10)]
		private string _usoBancoQuatro = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 35)]
		private string _usoBancoCinco = null;

		/// <summary>
		/// _codOperacao and _codOcorrencia together take three characters ahead of the date.
		/// </summary>
		[IntegerFormatAttributes(1)]
		private int _codOperacao = int.MinValue;

		[IntegerFormatAttributes(2)]
		private int _codOcorrencia = int.MinValue;

		/// <summary>
		/// A six-character date in the format6CharDMA layout. It starts at DateTime.MinValue.
		/// </summary>
		[DateFormatAttributes(TipoFormatoData.format6CharDMA)]
		private DateTime _dtOcorrencia = DateTime.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 12)]
		private string _numOctCliente = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 18)]
		private string _usoBancoSeis = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 6)]
		private string _usoBancoSete = null;

		/// <summary>
		/// Each decimal field uses this same DecimalFormatAttributes(11, 2) format: _vlLiquido,
		/// _vlAbatimento, _vlDesconto, _vlCobrado, _vlMulta and _usoBancoDez.
		/// </summary>
		[DecimalFormatAttributes(11, 2)]
		private decimal _vlLiquido = Decimal.MinValue;

		[IntegerFormatAttributes(3)]
		private int _codBancoCobrador = int.MinValue;

		[IntegerFormatAttributes(5)]
		private int _numAgenciaRecebedora = int.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 28)]
		private string _usoBancoOito = null;

		[DecimalFormatAttributes(11, 2)]
		private decimal _vlAbatimento = Decimal.MinValue;

		[DecimalFormatAttributes(11, 2)]
		private decimal _vlDesconto = Decimal.MinValue;

		[DecimalFormatAttributes(11, 2)]
		private decimal _vlCobrado = Decimal.MinValue;

		[DecimalFormatAttributes(11, 2)]
		private decimal _vlMulta = Decimal.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 15)]
		private string _nomeSacado = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 11)]
		private string _usoBancoNove = null;

		/// <summary>
		/// The other usoBanco fields are strings, apart from the integer _usoBancoDois. This one is
		/// a decimal with the shared (11, 2) format.
		/// </summary>
		[DecimalFormatAttributes(11, 2)]
		private decimal _usoBancoDez = Decimal.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 3)]
		private string _usoBancoOnze = null;

		[DateFormatAttributes(TipoFormatoData.format6CharDMA)]
		private DateTime _dtCredito = DateTime.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 29)]
		private string _usoBancoDoze = null;

		[IntegerFormatAttributes(1)]
		private int _formaPagamento = int.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 63)]
		private string _usoBancoTreze = null;

		/// <summary>
		/// Closes the layout with six digits. Leaving out the six decimal fields, the widths above
		/// add up to 322 characters.
		/// </summary>
		[IntegerFormatAttributes(6)]
		private int _numSequencial = int.MinValue;

		#region Default Constructor

		/// <summary>
		/// Leaves every field at the initializer values above.
		/// </summary>
		public MRetornoDetalhe()
		{
		}

		#endregion

		#region Properties Public Access

		public int codRegistro
		{
			get { return _codRegistro; }
			set { _codRegistro = value; }
		}

		public int codInscricao
		{
			get { return _codInscricao; }
			set { _codInscricao = value; }
		}

		public string usoBancoUm
		{
			get { return _usoBancoUm; }
			set { _usoBancoUm = value; }
		}

		public int usoBancoDois
		{
			get { return _usoBancoDois; }
			set { _usoBancoDois = value; }
		}

		/// <summary>
		/// Exposes the long field, so eleven-digit codes pass through without narrowing.
		/// </summary>
		public long codEmpresa
		{
			get { return _codEmpresa; }
			set { _codEmpresa = value; }
		}

		public string nossoNumero
		{
			get { return _nossoNumero; }
			set { _nossoNumero = value; }
		}

		public string usoBancoQuatro
		{
			get { return _usoBancoQuatro; }
			set { _usoBancoQuatro = value; }
		}

		public string usoBancoCinco
		{
			get { return _usoBancoCinco; }
			set { _usoBancoCinco = value; }
		}

		public int codOperacao
		{
			get { return _codOperacao; }
			set { _codOperacao = value; }
		}

		public int codOcorrencia
		{
			get { return _codOcorrencia; }
			set { _codOcorrencia = value; }
		}

		public DateTime dtOcorrencia
		{
			get { return _dtOcorrencia; }
			set { _dtOcorrencia = value; }
		}

		public string numOctCliente
		{
			get { return _numOctCliente; }
			set { _numOctCliente = value; }
		}

		public string usoBancoSeis
		{
			get { return _usoBancoSeis; }
			set { _usoBancoSeis = value; }
		}

		public string usoBancoSete
		{
			get { return _usoBancoSete; }
			set { _usoBancoSete = value; }
		}

		public decimal vlLiquido
		{
			get { return _vlLiquido; }
			set { _vlLiquido = value; }
		}

		public int codBancoCobrador
		{
			get { return _codBancoCobrador; }
			set { _codBancoCobrador = value; }
		}

		public int numAgenciaRecebedora
		{
			get { return _numAgenciaRecebedora; }
			set { _numAgenciaRecebedora = value; }
		}

		public string usoBancoOito
		{
			get { return _usoBancoOito; }
			set { _usoBancoOito = value; }
		}

		/// <summary>
		/// Property order here differs from field order, with nomeSacado coming before
		/// vlAbatimento. The format attributes sit on the fields, so moving properties leaves those
		/// attributes untouched.
		/// </summary>
		public string nomeSacado
		{
			get { return _nomeSacado; }
			set { _nomeSacado = value; }
		}

		public string usoBancoNove
		{
			get { return _usoBancoNove; }
			set { _usoBancoNove = value; }
		}

		public decimal vlAbatimento
		{
			get { return _vlAbatimento; }
			set { _vlAbatimento = value; }
		}

		public decimal vlDesconto
		{
			get { return _vlDesconto; }
			set { _vlDesconto = value; }
		}

		public decimal vlCobrado
		{
			get { return _vlCobrado; }
			set { _vlCobrado = value; }
		}

		public decimal vlMulta
		{
			get { return _vlMulta; }
			set { _vlMulta = value; }
		}

		public decimal usoBancoDez
		{
			get { return _usoBancoDez; }
			set { _usoBancoDez = value; }
		}

		public string usoBancoOnze
		{
			get { return _usoBancoOnze; }
			set { _usoBancoOnze = value; }
		}

		public DateTime dtCredito
		{
			get { return _dtCredito; }
			set { _dtCredito = value; }
		}

		public string usoBancoDoze
		{
			get { return _usoBancoDoze; }
			set { _usoBancoDoze = value; }
		}

		public int formaPagamento
		{
			get { return _formaPagamento; }
			set { _formaPagamento = value; }
		}

		public string usoBancoTreze
		{
			get { return _usoBancoTreze; }
			set { _usoBancoTreze = value; }
		}

		/// <summary>
		/// Returns int.MinValue until set, like the other integer properties.
		/// </summary>
		public int numSequencial
		{
			get { return _numSequencial; }
			set { _numSequencial = value; }
		}

		#endregion

	}
}
