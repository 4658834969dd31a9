using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Envio de mensagens entre usuários do sistema
	/// </summary>
	[DefaultTableName("TMensagem")]
	[Serializable]
	public class MMensagemVersao1 : TORMETO.Framework.IMessage
	{
		private int _cdMensagem = int.MinValue;
		private int _cdDestinatario = int.MinValue;
		private DateTime _dtEnvio = DateTime.MinValue;
		private string _dsTitulo;
		private string _dsConteudo;
		private SituacaoDaMensagem _nrSituacao = SituacaoDaMensagem.None;
		private CaixaDeMensagem _nrCaixaDeMensagem = CaixaDeMensagem.None;
		private MensagemSistema _nrMensagemSistema = MensagemSistema.None;
		private PrioridadeDeMensagem _nrPrioridade = PrioridadeDeMensagem.None;
		private GrupoAfinidade _nrGrupoAfinidade = GrupoAfinidade.None;
		private bool _inMostraPopup = false;
		private bool _inMostraAlerta = false;

		/// <summary>
		/// Identity is the database key alone. An unsaved message (key int.MinValue) is equal
		/// only to itself.
		/// </summary>
		public override bool Equals(object obj)
		{
			MMensagemVersao1 other = obj as MMensagemVersao1;
			return other != null && (cdMensagem == int.MinValue ? ReferenceEquals(this, other) : cdMensagem == other.cdMensagem);
		}

		/// <summary>
		/// Must stay consistent with Equals. Hashing any other field would break lookups in
		/// hash-based collections.
		/// </summary>
		public override int GetHashCode()
		{
			return cdMensagem == int.MinValue ? base.GetHashCode() : cdMensagem.GetHashCode();
		}

		/// <summary>
		/// Código sequencial da mensagem entre todas as mensagens de todos os usuários
		/// </summary>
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

		/// <summary>
		/// Código do destinatário da mensagem
		/// </summary>
		public int cdDestinatario
		{
			get
			{
				return _cdDestinatario;
			}
			set
			{
				_cdDestinatario = value;
			}
		}
		/// <summary>
		/// Data em que foi feito o envio da mensagem ou data limite para abertura
		/// </summary>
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
		/// <summary>
		/// Assunto da mensagem
		/// </summary>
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
		/// <summary>
		/// Conteúdo (corpo) propriamente dito da mensagem
		/// </summary>
		public string dsConteudo
		{
			get
			{
				return _dsConteudo;
			}
			set
			{
				_dsConteudo = value;
			}
		}
		/// <summary>
		/// Indica em que situação a mensagem se encontra para controle
		/// </summary>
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
		/// <summary>
		/// Indica em qual caixa a mensagem deve aparecer dependendo da situação
		/// </summary>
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
		/// <summary>
		/// Indica qual é a mensagem de sistema que a mensagem atual se refere. Ex: Aniversário de funcionário!
		/// </summary>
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
        /// <summary>
        /// Retorna o grupo de afinidade da mensagem sistema
        /// </summary>
        [DataReference(typeof(MMensagemSistema), "nrGrupoAfinidade")]
        public GrupoAfinidade nrGrupoAfinidade
        {
            get
            {
                return this._nrGrupoAfinidade;
            }
            set
            {
                this._nrGrupoAfinidade = value;
            }
        }

		/// <summary>
		/// Indica a prioridade da mensagem
		/// </summary>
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
		/// <summary>
		/// Se 1, significa que a mensagem terá que atualizar o popup do sistema 
		/// </summary>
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
		/// <summary>
		/// Se 1, significa que a mensagem será enviada via Alert
		/// </summary>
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
