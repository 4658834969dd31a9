/*
 * Holds one labelled value for a report: a description, an amount, the format string used to print
 * it and its font. Unless a constructor says otherwise, the format is #,##0.00 and the font is
 * Arial 9 regular. The three-argument constructor replaces the format, and the four-argument one
 * replaces the font as well.
 */
using System;
using System.Drawing;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Summary description for MRptNotaValores.
	/// </summary>
	[Serializable]
	public class MRptNotaValores
	{
		private string _dsDescricao;
		private decimal _vlValor;
		private Font _font = new Font("Arial",9,FontStyle.Regular);
		private string _dsFormatoValor = "#,##0.00";

		public MRptNotaValores()
		{
		}

		public MRptNotaValores(string dsDescricao, decimal vlValor, string dsFormatoValor)
		{
			_dsDescricao = dsDescricao;
			_vlValor = vlValor;
			_dsFormatoValor = dsFormatoValor;
		}

		public MRptNotaValores(string dsDescricao, decimal vlValor, string dsFormatoValor,Font font):this(dsDescricao, vlValor, dsFormatoValor)
		{
			_font = font;
		}

		public string dsDescricao{get{return _dsDescricao;}set{_dsDescricao = value;}}
		

		public decimal vlValor{get{return _vlValor;}set{_vlValor = value;}}

		public Font Font{get{return _font;}set{_font = value;}}
		public string dsFormatoValor{get{return _dsFormatoValor;}set{_dsFormatoValor = value;}}
	}
}
