/*
 * Serializable message whose properties map to the default table TFATFaturamentoExecucao, with
 * cdFaturamentoExecucao marked as primary key and identity. It holds no logic: each property reads
 * and writes its own field, and every non-string field starts at its type's MinValue or the enum's
 * None rather than zero.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {

	[DefaultTableName("TFATFaturamentoExecucao")]
	[Serializable]
	public class MFATFaturamentoExecucaoBase : TORMETO.Framework.IMessage {
		
		/// <summary>
		/// Starts at int.MinValue until a key is assigned, so a new instance does not look like key
		/// zero.
		/// </summary>
		private int _cdFaturamentoExecucao = int.MinValue;
		private int _cdFaturamento = int.MinValue;
		/// <summary>
		/// Typed as a plain int here, while MVFATFaturamentoResumo exposes a property of the same
		/// name as an enum.
		/// </summary>
		private int _nrAplicabilidade = int.MinValue;
		private DateTime _dtExecucao = DateTime.MinValue;
		private string _dsObservacao;
		private int _cdFuncionarioExecutor = int.MinValue;
		private eFATFaturamentoExecucaoTipo _nrTipoExecucao = eFATFaturamentoExecucaoTipo.None;
		private int _cdFaturamentoNota = int.MinValue;
		
		public MFATFaturamentoExecucaoBase() {
		}
		
		[PrimaryKey, Identity]
		public int cdFaturamentoExecucao {
			get { return _cdFaturamentoExecucao; }
			set { _cdFaturamentoExecucao = value; }
		}

		public int cdFaturamento {
			get { return _cdFaturamento; }
			set { _cdFaturamento = value; }
		}

		public int nrAplicabilidade {
			get { return _nrAplicabilidade; }
			set { _nrAplicabilidade = value; }
		}

		public DateTime dtExecucao {
			get { return _dtExecucao; }
			set { _dtExecucao = value; }
		}

		public string dsObservacao {
			get { return _dsObservacao; }
			set { _dsObservacao = value; }
		}

		public int cdFuncionarioExecutor {
			get { return _cdFuncionarioExecutor; }
			set { _cdFuncionarioExecutor = value; }
		}

		public eFATFaturamentoExecucaoTipo nrTipoExecucao {
			get { return _nrTipoExecucao; }
			set { _nrTipoExecucao = value; }
		}

		public int cdFaturamentoNota {
			get { return _cdFaturamentoNota; }
			set { _cdFaturamentoNota = value; }
		}
		
	}
}
