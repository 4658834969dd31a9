/*
 * Maps a transaction log entry in TLogDeTransacao: which transaction kind happened, on which
 * record key, by which access account and when. It also holds client, case, employee and office
 * codes and an optional array of detail rows. The class-level joins go from the log to
 * MContaDeAcesso and then to MFuncionarioBase, so dsNomeContaDeAcesso can carry that employee's
 * name. Both are inner joins, so entries whose account or employee link has no match drop out of
 * joined reads. The three-argument constructor is the shortcut for a new entry, and every code it
 * does not set stays at int.MinValue.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TLogDeTransacao")]
	[Serializable]
	[Join(typeof(MLogDeTransacao), "cdContaDeAcesso", TORMETO.Framework.Data.JoinType.Inner, typeof(MContaDeAcesso), "cdContaDeAcesso")]
	[Join(typeof(MContaDeAcesso), "cdFuncionario", TORMETO.Framework.Data.JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
	public class MLogDeTransacao : TORMETO.Framework.IMessage
	{
		private int _cdLogDeTransacao = int.MinValue;
		private DateTime _dtTransacao = DateTime.MinValue;
		private string _dsNomeContaDeAcesso;
		private TransacaoLog _nrTransacao = TransacaoLog.None;
		private int _cdContaDeAcesso = int.MinValue;
		private int _nrChaveRegistro = int.MinValue;
		private int _cdCliente = int.MinValue;
		private int _cdProcesso = int.MinValue;
		private int _cdFuncionario = int.MinValue;
		private int _cdEscritorio = int.MinValue;

		private MDadosLogDeTransacao[] _DadosLogDeTransacao = null;

		public MLogDeTransacao()
		{
		}
		/// <summary>
		/// Stamps dtTransacao with the local DateTime.Now when the object is built, so the recorded
		/// time is construction time, not the time the entry is saved.
		/// </summary>
		public MLogDeTransacao(TransacaoLog Transacao, int ContaDeAcesso, int ChaveRegistro)
		{
			this.nrTransacao = Transacao;
			cdContaDeAcesso = ContaDeAcesso;
			nrChaveRegistro = ChaveRegistro;
			dtTransacao = DateTime.Now;
		}
		[PrimaryKey()]
		[Identity()]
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
		public int cdContaDeAcesso
		{
			get
			{
				return _cdContaDeAcesso;
			}
			set
			{
				_cdContaDeAcesso = value;
			}
		}
		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public string dsNomeContaDeAcesso
		{
			get
			{
				return _dsNomeContaDeAcesso;
			}
			set
			{
				_dsNomeContaDeAcesso = value;
			}
		}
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
		[NoAutoDataLayerFill()]
		public string nrTransacaoText
		{
			get
			{
				// Looks up display text for the enum name through BindListObject.Translate. When
				// that returns null, the raw enum name is shown instead, so a value always comes
				// back.
				string result;
				result = TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TransacaoLog), this._nrTransacao.ToString());
				if (result == null)
				{
					return this._nrTransacao.ToString();
				}
				return result;
			}
		}
		public int nrChaveRegistro
		{
			get
			{
				return _nrChaveRegistro;
			}
			set
			{
				_nrChaveRegistro = value;
			}
		}
		public int cdCliente
		{
			get
			{
				return _cdCliente;
			}
			set
			{
				_cdCliente = value;
			}
		}
		public int cdProcesso
		{
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}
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
		public MDadosLogDeTransacao[] DadosLogDeTransacao
		{
			get
			{
				return _DadosLogDeTransacao;
			}
			set
			{
				_DadosLogDeTransacao = value;
			}
		}
		/// <summary>
		/// True only when the detail array is non-null and has at least one element; null and an
		/// empty array both read as false.
		/// </summary>
		public bool _hasDadosLogDeTransacao
		{
			get
			{
				return (this._DadosLogDeTransacao != null) && (this._DadosLogDeTransacao.Length > 0);
			}
		}
	}
}
