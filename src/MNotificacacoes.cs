/*
 * Groups six notification-service settings into one object, one MServicoNotificacao per category,
 * each behind a plain get/set property with no checks. Unlike the other message classes here, it
 * has no table or Serializable attribute, so callers fill it and read it slot by slot.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages{
	#region MNotificacacoes
	public class MNotificacacoes : IMessage{
		#region Declaração das variáveis
		/// <summary>
		/// All six slots start null and nothing here creates them, so a category that was never
		/// assigned reads back as null.
		/// </summary>
		private MServicoNotificacao _DesviosDeAndamento;
		private MServicoNotificacao _SemFormaCobranca;
		private MServicoNotificacao _FaltaDadosProcesso;
		private MServicoNotificacao _LancamentosFinanceirosVencidos;
		private MServicoNotificacao _LancamentosFinanceirosAVencer;
		private MServicoNotificacao _ContratosSemRegraDeCobranca;
		#endregion

		#region Campos	
		public MServicoNotificacao DesviosDeAndamento{
			get { return _DesviosDeAndamento; }
			set { _DesviosDeAndamento = value; }
		}
		public MServicoNotificacao SemFormaCobranca{
			get { return _SemFormaCobranca; }
			set { _SemFormaCobranca = value; }
		}
		public MServicoNotificacao FaltaDadosProcesso{
			get { return _FaltaDadosProcesso; }
			set { _FaltaDadosProcesso = value; }
		}
		public MServicoNotificacao LancamentosFinanceirosVencidos{
			get { return _LancamentosFinanceirosVencidos; }
			set { _LancamentosFinanceirosVencidos = value; }
		}
		public MServicoNotificacao LancamentosFinanceirosAVencer{
			get { return _LancamentosFinanceirosAVencer; }
			set { _LancamentosFinanceirosAVencer = value; }
		}
		public MServicoNotificacao ContratosSemRegraDeCobranca{
			get { return _ContratosSemRegraDeCobranca; }
			set { _ContratosSemRegraDeCobranca = value; }
		}
		#endregion
	}
	#endregion
}
