/*
 * Maps TMensagemSistemaEscritorio, per-office settings for one system message kind: which box it
 * goes to, its priority, and whether it pops up or raises an alert. These match the box, priority
 * and flag fields that MMensagemVersao1 and MMensagemSimples carry per message. cdEscritorio and
 * nrMensagemSistema name the office and the message kind, while the row's own key is a separate
 * identity value.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TMensagemSistemaEscritorio")]
	[Serializable]
	public class MMensagemSistemaEscritorio : TORMETO.Framework.IMessage
	{
		private int _cdMensagemSistemaEscritorio = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		private MensagemSistema _nrMensagemSistema = MensagemSistema.None;
		private CaixaDeMensagem _nrCaixaDeMensagem = CaixaDeMensagem.None;
		private PrioridadeDeMensagem _nrPrioridade = PrioridadeDeMensagem.None;
		private bool _inMostraPopup = false;
		private bool _inMostraAlerta = false;
		[PrimaryKey()]
		[Identity()]
		public int cdMensagemSistemaEscritorio
		{
			get
			{
				return _cdMensagemSistemaEscritorio;
			}
			set
			{
				_cdMensagemSistemaEscritorio = value;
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
		[NoAutoDataLayerFill()]
		public string nrMensagemSistemaText
		{
			get
			{
				// Returns Translate's output for the enum name as is, with no fallback to the raw
				// name.
				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MensagemSistema), this._nrMensagemSistema.ToString());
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
	}
}
