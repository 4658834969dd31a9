/*
 * Maps a row of TSISMensagemSistema, keyed by the MensagemSistema enum value itself rather than an
 * integer code, which places each system message kind in an affinity group. Its two Text
 * properties translate the current enum names through BindListObject.Translate each time they are
 * read. MMensagemVersao1 reads nrGrupoAfinidade from here through its DataReference.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TSISMensagemSistema")]
	[Nolock]
	[Serializable]
	public class MMensagemSistema : TORMETO.Framework.IMessage
	{
		private MensagemSistema _nrMensagemSistema = MensagemSistema.None;
		private GrupoAfinidade _nrGrupoAfinidade = GrupoAfinidade.None;

		[PrimaryKey()]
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
				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MensagemSistema), this._nrMensagemSistema.ToString());
			}
		}
        /// <summary>
        /// Retorna o grupo ao qual a mensagem pertence
        /// </summary>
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

		[NoAutoDataLayerFill()]
		public string nrGrupoAfinidadeText
		{
			get
			{
				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(GrupoAfinidade), this._nrGrupoAfinidade.ToString());
			}
		}
	}
}
