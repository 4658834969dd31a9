/*
 * Describes the header line of a bank return file, using the same fixed-width scheme as
 * MRetornoDetalhe. Each private field carries a FileHelper format attribute with its width, text
 * fields are aligned left, and the properties pass values straight through. The widths in the
 * attributes add up to 400 characters. Numbers start at int.MinValue or long.MinValue and text at
 * null.
 */
using System;

using TORMETO.Framework.FileHelper;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Message Class para Retorno Header
	/// </summary>
	[Serializable]
	public class MRetornoHeader
	{

		/// <summary>
		/// Widths run one, one, seven, two and fifteen for the first five fields.
		/// </summary>
		[IntegerFormatAttributes(1)]
		private int _codRegistro = int.MinValue;

		[IntegerFormatAttributes(1)]
		private int _codArquivo = int.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 7)]
		private string _dsArquivo = null;

		[IntegerFormatAttributes(2)]
		private int _codServico = int.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 15)]
		private string _dsServico = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 3)]
		private string _usoBancoUm = null;

		/// <summary>
		/// Eleven digits, so a long is needed: 99999999999 is beyond int.MaxValue.
		/// </summary>
		[IntegerFormatAttributes(11)]
		private long _codEmpresa = long.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 30)]
		private string _dsCliente = null;

		/// <summary>
		/// A three-digit bank code followed by 13 characters of text.
		/// </summary>
		[IntegerFormatAttributes(3)]
		private int _codBanco = int.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 13)]
		private string _dsBanco = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 6)]
		private string _usoBancoDois = null;

		/// <summary>
		/// Five digits for _numDensidade followed by three characters of _dsDensidade.
		/// </summary>
		[IntegerFormatAttributes(5)]
		private int _numDensidade = int.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 3)]
		private string _dsDensidade = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 2)]
		private string _usoBancoTres = null;

		[StringFormatAttributes(TipoAlinhamento.Left, 2)]
		private string _usoBancoQuatro = null;

		/// <summary>
		/// A two-digit month that stays int.MinValue until a value is set.
		/// </summary>
		[IntegerFormatAttributes(2)]
		private int _mesGravacao = int.MinValue;

		[StringFormatAttributes(TipoAlinhamento.Left, 2)]
		private string _usoBancoCinco = null;

		/// <summary>
		/// At 286 characters, the widest field, filling most of the 400-character line before the
		/// sequence number.
		/// </summary>
		[StringFormatAttributes(TipoAlinhamento.Left, 286)]
		private string _usoBancoSeis = null;

		/// <summary>
		/// The last six characters of the line: 394 characters precede it, and it ends at 400.
		/// </summary>
		[IntegerFormatAttributes(6)]
		private int _numSequencial = int.MinValue;

		#region Default Constructor

		/// <summary>
		/// Leaves every field at its initializer value.
		/// </summary>
		public MRetornoHeader()
		{
		}

		#endregion

		#region Properties Public Access

		public int codRegistro
		{
			get { return _codRegistro; }
			set { _codRegistro = value; }
		}

		public int codArquivo
		{
			get { return _codArquivo; }
			set { _codArquivo = value; }
		}

		public string dsArquivo
		{
			get { return _dsArquivo; }
			set { _dsArquivo = value; }
		}

		public int codServico
		{
			get { return _codServico; }
			set { _codServico = value; }
		}

		public string dsServico
		{
			get { return _dsServico; }
			set { _dsServico = value; }
		}

		public string usoBancoUm
		{
			get { return _usoBancoUm; }
			set { _usoBancoUm = value; }
		}

		/// <summary>
		/// Exposes the long field without narrowing.
		/// </summary>
		public long codEmpresa
		{
			get { return _codEmpresa; }
			set { _codEmpresa = value; }
		}

		public string dsCliente
		{
			get { return _dsCliente; }
			set { _dsCliente = value; }
		}

		public int codBanco
		{
			get { return _codBanco; }
			set { _codBanco = value; }
		}

		public string dsBanco
		{
			get { return _dsBanco; }
			set { _dsBanco = value; }
		}

		public string usoBancoDois
		{
			get { return _usoBancoDois; }
			set { _usoBancoDois = value; }
		}

		public int numDensidade
		{
			get { return _numDensidade; }
			set { _numDensidade = value; }
		}

		public string dsDensidade
		{
			get { return _dsDensidade; }
			set { _dsDensidade = value; }
		}

		public string usoBancoTres
		{
			get { return _usoBancoTres; }
			set { _usoBancoTres = value; }
		}

		public string usoBancoQuatro
		{
			get { return _usoBancoQuatro; }
			set { _usoBancoQuatro = value; }
		}

		public int mesGravacao
		{
			get { return _mesGravacao; }
			set { _mesGravacao = value; }
		}

		public string usoBancoCinco
		{
			get { return _usoBancoCinco; }
			set { _usoBancoCinco = value; }
		}

		public string usoBancoSeis
		{
			get { return _usoBancoSeis; }
			set { _usoBancoSeis = value; }
		}

		public int numSequencial
		{
			get { return _numSequencial; }
			set { _numSequencial = value; }
		}

		#endregion

	}
}
