/*
 * Holds a date and a flag saying whether that date is an exception; both start at their defaults,
 * DateTime.MinValue and false.
 */
using System;
namespace TORMETO.LawOffice.Messages {
	
	[Serializable()]
	public class DataVerificaExcecao {
		private System.DateTime _Data = DateTime.MinValue;
		private bool _isExcecao = false;

		public System.DateTime Data {
			get { return _Data; }
			set { _Data = value; }
		}

		public bool isExcecao {
			get { return _isExcecao; }
			set { _isExcecao = value; }
		}
	}
}
