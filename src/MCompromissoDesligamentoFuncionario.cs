/*
 * Carries an appointment row from TCompromisso: its owner and executor codes, process, type,
 * subject, comments and dates, plus a new executor and a new delegator (code and name) marked
 * NoAutoDataLayerFill. Codes start at int.MinValue and dates at DateTime.MinValue as unset
 * markers, and TipoText builds a display label from the type and process code.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages {
	[Serializable()]
	[DefaultTableName("TCompromisso")]
	public class MCompromissoDesligamentoFuncionario : IMessage {
		private int _cdCompromisso = int.MinValue;
		private string _dsComentarios = null;
		private int _cdFuncionario = int.MinValue;
		private int _cdFuncionarioExecutor = int.MinValue;
		private string _dsAssunto = null;
		private int _cdProcesso = int.MinValue;
		private TipoDeCompromisso _nrTipo = TipoDeCompromisso.None;
		private DateTime _hrInicio = DateTime.MinValue;
		private DateTime _dtRegistroRealizacao = DateTime.MinValue;
		private DateTime _dtCompromisso = DateTime.MinValue;

		/// <summary>
		/// The new executor and delegator start with null names and int.MinValue codes until a
		/// caller assigns them.
		/// </summary>
		private string _dsNomeNovoExecutor;
		private int _cdNovoExecutor = int.MinValue;

		private string _dsNomeNovoDelegante;
		private int _cdNovoDelegante = int.MinValue;

		[PrimaryKey]
		[Identity()]
		public int cdCompromisso {
			get { return _cdCompromisso; }
			set { _cdCompromisso = value; }
		}

		public DateTime hrInicio {
			get { return _hrInicio; }
			set { _hrInicio = value; }
		}

		public int cdFuncionarioExecutor {
			get { return _cdFuncionarioExecutor; }
			set { _cdFuncionarioExecutor = value; }
		}

		public int cdFuncionario {
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

		public int cdProcesso {
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

		public string dsComentarios {
			get { return _dsComentarios; }
			set { _dsComentarios = value; }
		}

		public string dsAssunto {
			get { return _dsAssunto; }
			set { _dsAssunto = value; }
		}

		public TipoDeCompromisso nrTipo {
			get { return _nrTipo; }
			set { _nrTipo = value; }
		}

		public DateTime dtRegistroRealizacao {
			get { return _dtRegistroRealizacao; }
			set { _dtRegistroRealizacao = value; }
		}

		public DateTime dtCompromisso {
			get { return _dtCompromisso; }
			set { _dtCompromisso = value; }
		}

		[NoAutoDataLayerFill()]
		public string TipoText {
			get {
				// Prazo and Publicacao map to fixed labels; every other type, None included, gives
				// "Compromisso" while cdProcesso is still Int32.MinValue and "Compromisso de
				// Processo" otherwise, e.g. None with cdProcesso 42 yields "Compromisso de
				// Processo".
				if( this.nrTipo == TipoDeCompromisso.Prazo ) {
					return "Prazo";
				} else if( this.nrTipo == TipoDeCompromisso.Publicacao ) {
					return "Publicação";
				} else {
					return this.cdProcesso == Int32.MinValue ? "Compromisso" : "Compromisso de Processo";
				}
			}
		}

		[NoAutoDataLayerFill()]
		public string dsNomeNovoExecutor {
			get { return _dsNomeNovoExecutor; }
			set { _dsNomeNovoExecutor = value; }
		}

		[NoAutoDataLayerFill()]
		public int cdNovoExecutor {
			get { return _cdNovoExecutor; }
			set { _cdNovoExecutor = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsNomeNovoDelegante {
			get { return _dsNomeNovoDelegante; }
			set { _dsNomeNovoDelegante = value; }
		}

		[NoAutoDataLayerFill()]
		public int cdNovoDelegante {
			get { return _cdNovoDelegante; }
			set { _cdNovoDelegante = value; }
		}
	}
}
