/*
 * Describes how a Word field is filtered: the label text, the filter method, a TipoNumerico kind,
 * a Type held in TipoEnum and a display format.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.WORD
{
	public class InfoFiltroWord
	{
		#region Propriedades
		private string _texto;

		public string Texto
		{
			get { return _texto; }
			set { _texto = value; }
		}
		private WordColumnAttribute.FilterMethod _tipo;

		public WordColumnAttribute.FilterMethod Tipo
		{
			get { return _tipo; }
			set { _tipo = value; }
		}
		private TipoNumerico _tipoNumerico;

		public TipoNumerico TipoNumerico
		{
			get { return _tipoNumerico; }
			set { _tipoNumerico = value; }
		}
		private Type _tipoEnum;

		public Type TipoEnum
		{
			get { return _tipoEnum; }
			set { _tipoEnum = value; }
		}
		private WordColumnAttribute.FormatType _formato;

		public WordColumnAttribute.FormatType Formato
		{
			get { return _formato; }
			set { _formato = value; }
		}
		#endregion
		/// <summary>
		/// Formato is not a parameter, so it keeps its enum default until assigned; the
		/// parameterless constructor leaves every field at its default.
		/// </summary>
		public InfoFiltroWord(string text, WordColumnAttribute.FilterMethod tipo, TipoNumerico tipoNumerico, Type tipoEnum)
		{
			_texto = text;
			_tipo = tipo;
			_tipoNumerico = tipoNumerico;
			_tipoEnum = tipoEnum;
		}
		public InfoFiltroWord(){}
	}
}
