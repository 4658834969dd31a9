/*
 * Maps rows of TCXASolicitacaoDespesa, each linking a cdSolicitacao to a cdLancamento.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TCXASolicitacaoDespesa")]
	public class MCXASolicitacaoDespesa : TORMETO.Framework.IMessage
	{
		int _cdSolicitacao = int.MinValue;
		int _cdLancamento = int.MinValue;

		/// <summary>
		/// The identity key is an auto-property, so it starts at 0 while cdSolicitacao and
		/// cdLancamento start at int.MinValue.
		/// </summary>
		[PrimaryKey, Identity]
        public int cdSolicitacaoDespesa { get; set; }

		public int cdSolicitacao
		{ 
			get { return _cdSolicitacao; }
			set { _cdSolicitacao = value; }
		}

		public int cdLancamento
		{ 
			get { return _cdLancamento; }
			set { _cdLancamento = value; }
		}
	}
}
