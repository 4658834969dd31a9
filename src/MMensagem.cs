/*
 * Extends MMensagemVersao1 with a foreign value code and an enum saying where to find it. The left
 * join on nrMensagemSistema to MMensagemSistema is what lets the inherited nrGrupoAfinidade
 * reference resolve. It still keeps messages whose system message has no matching row. Equality
 * remains the inherited, key-based one.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Envio de mensagens entre usuários do sistema
	/// </summary>
	[DefaultTableName("TMensagem")]
	[Join(typeof(MMensagem), "nrMensagemSistema", TORMETO.Framework.Data.JoinType.Left, typeof(MMensagemSistema), "nrMensagemSistema")]
	[Serializable]
	public class MMensagem : MMensagemVersao1
	{
		private int _cdValorEstrangeiro = int.MinValue;
		private AondeEncontrarValorMensagem _nrOndeEncontraValorEstrangeiro = AondeEncontrarValorMensagem.None;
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
	}
}
