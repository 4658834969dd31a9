/*
 * Describes one scheduled notification service for an office: its periodicity, weekday and time,
 * several day-count settings, the message title, its notification type and the employees linked to
 * it. Every number starts at Int32.MinValue and every enum at None, so an unset value can be told
 * apart from a real zero. Linked employees are carried as an array of
 * MServicoNotificacaoFuncionarioRelacionado rows, and each row refers back to the service by
 * cdServicoNotificacao.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
	#region MServicoNotificacao
	[Serializable]
	[DefaultTableName("TServicoNotificacao")]
	public class MServicoNotificacao: IMessage {
		#region Construtor
		public MServicoNotificacao(){}
		#endregion

		#region Declaração das variáveis
		private int _cdServicoNotificacao = Int32.MinValue;
		private int _cdEscritorio = Int32.MinValue;
		private PeriodicidadeDeExecucao _nrPeriodicidade = PeriodicidadeDeExecucao.None;
		private DiaDaSemana _nrDiaDaSemana = DiaDaSemana.None;
		private DateTime _dtHorario = DateTime.MinValue;
		private int _nrDias = int.MinValue;
		private string _dsTituloDaMensagem;
		/// <summary>
		/// These fields have no access modifier, so C# makes them private by default, the same as
		/// the fields marked private above.
		/// </summary>
		int _nrDiaDaExecucao = Int32.MinValue;
		int _nrQtdDiasAgendamento = Int32.MinValue;
		int _nrQtdDiasNotificacao = Int32.MinValue;
		int _nrQtdDiasAndamento = Int32.MinValue;
		private TipoDeNotificacao _nrTipoNotificacao = TipoDeNotificacao.None;
		MServicoNotificacaoFuncionarioRelacionado[] _FuncionariosRelacionados;
		#endregion

		#region Campos	
		[PrimaryKey, Identity]
		public int cdServicoNotificacao {
			get { return _cdServicoNotificacao; }
			set { _cdServicoNotificacao = value; }
		}
		public int cdEscritorio {
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}
		public PeriodicidadeDeExecucao nrPeriodicidade {
			get { return _nrPeriodicidade; }
			set { _nrPeriodicidade = value; }
		}
		public DiaDaSemana nrDiaDaSemana {
			get { return _nrDiaDaSemana; }
			set { _nrDiaDaSemana = value; }
		}
		/// <summary>
		/// Read-only display text that passes the weekday enum's name to BindListObject.Translate,
		/// including the name of None when no day is set; it is marked NoAutoDataLayerFill because
		/// its value is computed here rather than held in a field.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string nrDiaDaSemanaText{
			get{return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(DiaDaSemana), this.nrDiaDaSemana.ToString());}
		}
		public DateTime dtHorario {
			get { return _dtHorario; }
			set { _dtHorario = value; }
		}
		public int nrDias {
			get { return _nrDias; }
			set { _nrDias = value; }
		}
		public string dsTituloDaMensagem {
			get { return _dsTituloDaMensagem; }
			set { _dsTituloDaMensagem = value; }
		}
		public int nrDiaDaExecucao { 
			get {return _nrDiaDaExecucao;} 
			set {_nrDiaDaExecucao = value;} 
		}
		public int nrQtdDiasAgendamento { 
			get {return _nrQtdDiasAgendamento;} 
			set {_nrQtdDiasAgendamento = value;} 
		}
		public int nrQtdDiasNotificacao { 
			get {return _nrQtdDiasNotificacao;} 
			set {_nrQtdDiasNotificacao = value;} 
		}
		public int nrQtdDiasAndamento { 
			get {return _nrQtdDiasAndamento;} 
			set {_nrQtdDiasAndamento = value;} 
		}
		public TipoDeNotificacao nrTipoNotificacao {
			get { return _nrTipoNotificacao; }
			set { _nrTipoNotificacao = value; }
		}
		/// <summary>
		/// Starts null, not as an empty array, so callers must check for null before iterating.
		/// </summary>
		public MServicoNotificacaoFuncionarioRelacionado[] FuncionariosRelacionados {
			get { return _FuncionariosRelacionados; }
			set { _FuncionariosRelacionados = value; }
		}
		#endregion
	}
	#endregion
}
