/*
 * Links one employee to a notification service. Each row carries its own identity key, the
 * parent's cdServicoNotificacao, the employee code, an identifier and a grouping type. All codes
 * start at int.MinValue, so a field that was never set can be told apart from one set to 0.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
	#region MServicoNotificacaoFuncionarioRelacionado
	[DefaultTableName("TServicoNotificacaoFuncionarioRelacionado")]
	[Serializable]
	public class MServicoNotificacaoFuncionarioRelacionado : IMessage
	{		
		#region Declaração das variáveis
		int _cdServicoNotificacao = int.MinValue;
		int _cdServicoNotificacaoFuncionarioRelacionado = int.MinValue;
		int _cdIdentificador = int.MinValue;
		int _cdFuncionario = int.MinValue;
		int _nrTipoAgrupamento = int.MinValue;
		int _nrTipoNotificacao = int.MinValue;
		#endregion

		#region Campos	
		[PrimaryKey, Identity]
		public int cdServicoNotificacaoFuncionarioRelacionado {
			get { return _cdServicoNotificacaoFuncionarioRelacionado; }
			set { _cdServicoNotificacaoFuncionarioRelacionado = value; }
		}
		public int cdServicoNotificacao {
			get { return _cdServicoNotificacao; }
			set { _cdServicoNotificacao = value; }
		}
		public int cdIdentificador {
			get { return _cdIdentificador; }
			set { _cdIdentificador = value; }
		}
		public int cdFuncionario {
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}
		public int nrTipoAgrupamento {
			get { return _nrTipoAgrupamento; }
			set { _nrTipoAgrupamento = value; }
		}
		/// <summary>
		/// Stored as a plain int here, unlike the TipoDeNotificacao enum on MServicoNotificacao,
		/// and marked NoAutoDataLayerFill.
		/// </summary>
		[NoAutoDataLayerFill()]
		public int nrTipoNotificacao {
			get { return _nrTipoNotificacao; }
			set { _nrTipoNotificacao = value; }
		}
		#endregion
	}
	#endregion
}
