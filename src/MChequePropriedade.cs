/*
 * Names one printable check property for the TChequePropriedade table as an id and description
 * pair. Unlike the other keyed messages here, its id has no PrimaryKey or Identity attribute.
 * MChequePropriedadeValor reads dsChequePropriedade through its join.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	#region MChequePropriedade
	[Serializable]
	[DefaultTableName("TChequePropriedade")]
	public class MChequePropriedade : IMessage
	{
		#region Propriedades
		private int _cdChequePropriedade = int.MinValue;
		public int cdChequePropriedade
		{
			get { return _cdChequePropriedade; }
			set { _cdChequePropriedade = value; }
		}

		string _dsChequePropriedade;
		public string dsChequePropriedade
		{
			get { return _dsChequePropriedade; }
			set { _dsChequePropriedade = value; }
		}
		#endregion
	}
	#endregion
}
