/*
 * Holds a reduced view of a TCompromisso row with subject, type, date and process code; type None,
 * DateTime.MinValue and Int32.MinValue mark the values not yet set.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TCompromisso")]
	public class MCompromissoSimples : IMessage
	{
		private DateTime _dtCompromisso = DateTime.MinValue;
		private string _dsAssunto;
		private TipoDeCompromisso _nrTipo = TipoDeCompromisso.None;
		private int _cdProcesso = Int32.MinValue;

		public string dsAssunto
		{
			get { return _dsAssunto; }
			set { _dsAssunto = value; }
		}

		public TipoDeCompromisso nrTipo
		{
			get { return _nrTipo; }
			set { _nrTipo = value; }
		}

		public DateTime dtCompromisso
		{
			get { return _dtCompromisso; }
			set { _dtCompromisso = value; }
		}

		public int cdProcesso
		{
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}
	}
}
