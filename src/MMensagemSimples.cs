/*
 * Maps a slimmer read of the TMensagem table than MMensagemVersao1: it has no recipient, body or
 * affinity group. It keeps the same key, send date, title, status, priority, box and popup/alert
 * flags, plus the foreign value code and its location enum. It declares no joins and does not
 * inherit the key-based Equals, so two instances with the same cdMensagem count as different
 * objects in collections. nrPrioridadeInt and nrSituacaoInt expose the two enums as plain
 * integers.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TMensagem")]
	[Serializable]
	public class MMensagemSimples : TORMETO.Framework.IMessage
	{
		private int _cdMensagem = int.MinValue;
		private DateTime _dtEnvio = DateTime.MinValue;
		private string _dsTitulo;
		private SituacaoDaMensagem _nrSituacao = SituacaoDaMensagem.None;
		private PrioridadeDeMensagem _nrPrioridade = PrioridadeDeMensagem.None;
		private CaixaDeMensagem _nrCaixaDeMensagem = CaixaDeMensagem.None;
		/// <summary>
		/// Both display flags default to false.
		/// </summary>
		private bool _inMostraPopup = false;
		private bool _inMostraAlerta = false;
		private MensagemSistema _nrMensagemSistema = MensagemSistema.None;
		private int _cdValorEstrangeiro = int.MinValue;
		private AondeEncontrarValorMensagem _nrOndeEncontraValorEstrangeiro = AondeEncontrarValorMensagem.None;
		[PrimaryKey()]
		[Identity()]
		public int cdMensagem
		{
			get
			{
				return _cdMensagem;
			}
			set
			{
				_cdMensagem = value;
			}
		}
		public DateTime dtEnvio
		{
			get
			{
				return _dtEnvio;
			}
			set
			{
				_dtEnvio = value;
			}
		}
		public string dsTitulo
		{
			get
			{
				return _dsTitulo;
			}
			set
			{
				_dsTitulo = value;
			}
		}
		public SituacaoDaMensagem nrSituacao
		{
			get
			{
				return _nrSituacao;
			}
			set
			{
				_nrSituacao = value;
			}
		}
		public PrioridadeDeMensagem nrPrioridade
		{
			get
			{
				return _nrPrioridade;
			}
			set
			{
				_nrPrioridade = value;
			}
		}
		public CaixaDeMensagem nrCaixaDeMensagem
		{
			get
			{
				return _nrCaixaDeMensagem;
			}
			set
			{
				_nrCaixaDeMensagem = value;
			}
		}
		public bool inMostraPopup
		{
			get
			{
				return _inMostraPopup;
			}
			set
			{
				_inMostraPopup = value;
			}
		}
		public bool inMostraAlerta
		{
			get
			{
				return _inMostraAlerta;
			}
			set
			{
				_inMostraAlerta = value;
			}
		}
		public MensagemSistema nrMensagemSistema
		{
			get
			{
				return _nrMensagemSistema;
			}
			set
			{
				_nrMensagemSistema = value;
			}
		}
		public int cdValorEstrangeiro
		{
			get
			{
				return _cdValorEstrangeiro;
			}
			set
			{
				_cdValorEstrangeiro = value;
			}
		}
		public AondeEncontrarValorMensagem nrOndeEncontraValorEstrangeiro
		{
			get
			{
				return _nrOndeEncontraValorEstrangeiro;
			}
			set
			{
				_nrOndeEncontraValorEstrangeiro = value;
			}
		}
		[NoAutoDataLayerFill()]
		public int nrPrioridadeInt
		{
			get
			{
				// Convert.ToInt32 on an enum yields its underlying numeric value, so None gives
				// whatever number None is declared with. This lets priority and status be compared
				// or sorted as numbers.
				return System.Convert.ToInt32(this.nrPrioridade);
			}
		}
		[NoAutoDataLayerFill()]
		public int nrSituacaoInt
		{
			get
			{
				return System.Convert.ToInt32(this.nrSituacao);
			}
		}
	}
}
