/*
 * Maps rows of TCXALiberacaoDespesa. Each row links a cdLiberacao to a cdLancamento under its own
 * identity key cdLiberacaoDespesa, and all three ints start at int.MinValue until set.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TCXALiberacaoDespesa")]
	public class MCXALiberacaoDespesa : TORMETO.Framework.IMessage
	{
		int _cdLiberacaoDespesa = int.MinValue;
		int _cdLiberacao = int.MinValue;
		int _cdLancamento = int.MinValue;

		[PrimaryKey, Identity]
		public int cdLiberacaoDespesa
		{ 
			get { return _cdLiberacaoDespesa; }
			set { _cdLiberacaoDespesa = value; }
		}

		public int cdLiberacao
		{ 
			get { return _cdLiberacao; }
			set { _cdLiberacao = value; }
		}

		public int cdLancamento
		{ 
			get { return _cdLancamento; }
			set { _cdLancamento = value; }
		}
	}
}
