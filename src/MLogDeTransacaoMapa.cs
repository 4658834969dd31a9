/*
 * Two row types share the TLogDeTransacaoMapa table. MLogDeTransacaoMapa ties a transaction log
 * entry (cdLogDeTransacao) to a key value nrChave, with a role given by nrFuncao.
 * MLogDeTransacaoFuncionario extends it with date, transaction kind, employee and office taken
 * from MLogDeTransacao, and an employee name from MFuncionarioSimplesBase, each declared through
 * DataReference. This lets each mapped key be listed with the log entry behind it.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TLogDeTransacaoMapa")]
	[Serializable]
	public class MLogDeTransacaoMapa : TORMETO.Framework.IMessage
	{
		private int _cdLogDeTransacaoMapa = int.MinValue;
		private int _cdLogDeTransacao = int.MinValue;
		private LogDeTransacaoMapaFuncao _nrFuncao = LogDeTransacaoMapaFuncao.None;
		private int _nrChave = int.MinValue;

		[PrimaryKey()]
		[Identity()]
		public int cdLogDeTransacaoMapa
		{
			get
			{
				return _cdLogDeTransacaoMapa;
			}
			set
			{
				_cdLogDeTransacaoMapa = value;
			}
		}
		public int cdLogDeTransacao
		{
			get
			{
				return _cdLogDeTransacao;
			}
			set
			{
				_cdLogDeTransacao = value;
			}
		}
		public LogDeTransacaoMapaFuncao nrFuncao
		{
			get
			{
				return _nrFuncao;
			}
			set
			{
				_nrFuncao = value;
			}
		}
		public int nrChave
		{
			get
			{
				return _nrChave;
			}
			set
			{
				_nrChave = value;
			}
		}
	}

	[DefaultTableName("TLogDeTransacaoMapa")]
	[Serializable]
	public class MLogDeTransacaoFuncionario : MLogDeTransacaoMapa
	{
		private string _nomeFuncionario;
		private DateTime _dtTransacao = DateTime.MinValue;
		private TransacaoLog _nrTransacao = TransacaoLog.None;
		private int _cdFuncionario = int.MinValue;
		private int _cdEscritorio = int.MinValue;

		/// <summary>
		/// These four mirror same-named properties of MLogDeTransacao; each DataReference attribute
		/// names the source type and column.
		/// </summary>
		[DataReference(typeof(MLogDeTransacao), "dtTransacao")]
		public DateTime dtTransacao
		{
			get
			{
				return _dtTransacao;
			}
			set
			{
				_dtTransacao = value;
			}
		}
		[DataReference(typeof(MLogDeTransacao), "nrTransacao")]
		public TransacaoLog nrTransacao
		{
			get
			{
				return _nrTransacao;
			}
			set
			{
				_nrTransacao = value;
			}
		}
		[DataReference(typeof(MLogDeTransacao), "cdFuncionario")]
		public int cdFuncionario
		{
			get
			{
				return _cdFuncionario;
			}
			set
			{
				_cdFuncionario = value;
			}
		}
		[DataReference(typeof(MLogDeTransacao), "cdEscritorio")]
		public int cdEscritorio
		{
			get
			{
				return _cdEscritorio;
			}
			set
			{
				_cdEscritorio = value;
			}
		}
		/// <summary>
		/// The name comes from MFuncionarioSimplesBase, not from the MFuncionarioBase that
		/// MLogDeTransacao joins to.
		/// </summary>
		[DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
		public string nomeFuncionario
		{
			get
			{
				return _nomeFuncionario;
			}
			set
			{
				_nomeFuncionario = value;
			}
		}
		[NoAutoDataLayerFill()]
		public string nrTransacaoText
		{
			get
			{
				string result;
				// Same fallback as MLogDeTransacao.nrTransacaoText: translated text for the enum
				// name, or the bare name when Translate returns null.
				result = TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TransacaoLog), this._nrTransacao.ToString());
				if (result == null)
				{
					return this._nrTransacao.ToString();
				}
				return result;
			}
		}
	}
}
