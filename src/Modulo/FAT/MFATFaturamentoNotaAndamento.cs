/*
 * Maps one row of TFATFaturamentoNotaAndamento: a dated text entry (dsAndamento at dtAndamento)
 * tied to a billing note and an installment, with transaction, return and execution dates. The
 * class-level inner join reaches MFuncionarioBase through cdFuncionarioTransacao, not through a
 * field named cdFuncionario, and dsRegistradoPor takes that employee's dsNome. All int keys and
 * dates start at their MinValue, so unset values are recognisable.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;


namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[Serializable]
	[DefaultTableNameAttribute("TFATFaturamentoNotaAndamento")]
	[JoinAttribute(typeof(MFATFaturamentoNotaAndamento), "cdFuncionarioTransacao", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MFuncionarioBase), "cdFuncionario")]
	public class MFATFaturamentoNotaAndamento : IMessage
    {
		#region Instantiating variables
		private int _cdFaturamentoNotaAndamento = Int32.MinValue;
		private int _cdFaturamentoNota = Int32.MinValue;
		private int _cdFaturamentoParcelas = Int32.MinValue;
		private DateTime _dtAndamento = DateTime.MinValue;
		private string _dsAndamento;
		private DateTime _dtTransacao = DateTime.MinValue;
		private int _cdFuncionarioTransacao = Int32.MinValue;
		private DateTime _dtRetorno = DateTime.MinValue;
		/// <summary>
		/// cdExecutor is not part of the join, so no name is resolved for it. Only the transaction
		/// employee gets a name, through dsRegistradoPor.
		/// </summary>
		private int _cdExecutor = Int32.MinValue;
		private DateTime _dtExecucao = DateTime.MinValue;
		private int _cdFaturamentoNotaAndamentoPai = Int32.MinValue;
		#endregion

		#region Propriedades
		[PrimaryKeyAttribute()]
		[IdentityAttribute()]
		public int cdFaturamentoNotaAndamento {
			get { return _cdFaturamentoNotaAndamento; }
			set { _cdFaturamentoNotaAndamento = value; }
		}
		public int cdFaturamentoNota {
			get { return _cdFaturamentoNota; }
			set { _cdFaturamentoNota = value; }
		}
		public int cdFaturamentoParcelas {
			get { return _cdFaturamentoParcelas; }
			set { _cdFaturamentoParcelas = value; }
		}
		public DateTime dtAndamento {
			get { return _dtAndamento; }
			set { _dtAndamento = value; }
		}
		public string dsAndamento {
			get { return _dsAndamento; }
			set { _dsAndamento = value; }
		}
		public DateTime dtTransacao {
			get { return _dtTransacao; }
			set { _dtTransacao = value; }
		}
		public int cdFuncionarioTransacao {
			get { return _cdFuncionarioTransacao; }
			set { _cdFuncionarioTransacao = value; }
		}
		public DateTime dtRetorno {
			get { return _dtRetorno; }
			set { _dtRetorno = value; }
		}
		public int cdExecutor {
			get { return _cdExecutor; }
			set { _cdExecutor = value; }
		}
		public DateTime dtExecucao {
			get { return _dtExecucao; }
			set { _dtExecucao = value; }
		}
		/// <summary>
		/// Holds the key of another row of this same class, which lets entries form a parent chain.
		/// Int32.MinValue means no parent has been set.
		/// </summary>
		public int cdFaturamentoNotaAndamentoPai {
			get { return _cdFaturamentoNotaAndamentoPai; }
			set { _cdFaturamentoNotaAndamentoPai = value; }
		}
		#endregion

		#region AutoDataLayer
		[DataReferenceAttribute(typeof(MFuncionarioBase), "dsNome")]
		public string dsRegistradoPor { get; set; }
		#endregion
	}
}
