/*
 * Holds one task row with its keys, dates, status and text, plus names read from related employee,
 * client and case types through the Join and DataReference attributes. Keys start at int.MinValue
 * and dates at DateTime.MinValue, and the computed properties treat int.MinValue in cdProcesso or
 * cdCliente as no link. Formata, the one method, asks a customization object for a reformatted
 * internal case number, which from then on overrides what nrInternoProcesso and Vinculada return.
 * Vencida, Cumprida, Atribuidor and Vinculada work out their values from the stored fields on
 * every read.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Integracao;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// The two employee keys join to different types, MFuncionarioBase for cdFuncionarioResponsavel
	/// and _MFuncionarioBase for cdFuncionario, so each name property has its own source; client
	/// and case join with JoinType.OUTER, the employee keys with INNER.
	/// </summary>
	[Serializable]
	[DefaultTableName("TTarefa")]
	[Join(typeof(MTarefa), "cdFuncionarioResponsavel", JoinType.INNER, typeof(MFuncionarioBase), "cdFuncionario")]
	[Join(typeof(MTarefa), "cdFuncionario", JoinType.INNER, typeof(_MFuncionarioBase), "cdFuncionario")]
	[Join(typeof(MTarefa), "cdCliente", JoinType.OUTER, typeof(MCliente), "cdCliente")]
	[Join(typeof(MTarefa), "cdProcesso", JoinType.OUTER, typeof(MProcesso), "cdProcesso")]
	public class MTarefa : IMessage, IProcessoCustomizado
	{
	
		//==============================================================================================================
		// INICIO - METODOS COM PROCESSAMENTO
		//==============================================================================================================
		#region Metodos com Processamento
		public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
		{
			// Without a case there is nothing to format, and _dsNovoNroInterno keeps whatever it
			// already held.
			if (this.cdProcesso != int.MinValue)
			{
				// The nrInternoProcesso getter already prefers _dsNovoNroInterno, so a second call
				// hands the first result back in as input.
				_dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInternoProcesso, this);
			}
		}
		#endregion
		//==============================================================================================================
		// FIM - METODOS COM PROCESSAMENTO
		//==============================================================================================================

		#region Membros Private

		private int _cdTarefa = int.MinValue;
		private int _cdFuncionario = int.MinValue;
		private int _cdFuncionarioResponsavel = int.MinValue;
		
		/// <summary>
		/// Vencida compares only the date part of _dtRealizacao with today.
		/// </summary>
		private DateTime _dtRealizacao = DateTime.MinValue;
		private DateTime _dtCumprimento = DateTime.MinValue;
		private DateTime _dtLembrete = DateTime.MinValue;
		
		private string _dsDescricao;
		private string _dsMotivoRecusa;
		
		private SituacaoDeTarefa _nrSituacao = SituacaoDeTarefa.None;
		private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;
		
		private string _dsTitulo;
		
		private int _cdProcesso = int.MinValue;
		private string _nrInternoProcesso;
		
		private int _cdCliente = int.MinValue;
		private string _dsNomeCliente;

		private SituacaoLembrete _nrSituacaoLembreteAtrasado = SituacaoLembrete.None;
		
		private MAtividadeExterna[] _AtividadeExternas;
		
		private string _dsFuncionarioResponsavel;
		private string _dsFuncionario;
		
		private string _dsNomeRito;
		private string _dsExternoProcesso;
		private string _dsProcInfoCustomizado;
		/// <summary>
		/// When not null, this value replaces _nrInternoProcesso in the nrInternoProcesso getter.
		/// </summary>
		private string _dsNovoNroInterno;
		
		private DateTime _dtInclusao = DateTime.MinValue;
		
		private DateTime _dtUltimaAlteracao = DateTime.MinValue;
		
		#endregion

		#region Membros Public
		#region Atributos Persistíveis
		[PrimaryKey, Identity]
		public Int32 cdTarefa
		{
			get{return _cdTarefa;}
			set{_cdTarefa = value;}
		}
		
		public Int32 cdFuncionario
		{
			get{return _cdFuncionario;}
			set{_cdFuncionario = value;}
		}
		
		[DataReference(typeof(_MFuncionarioBase), "dsNome")]
		public String dsFuncionario
		{
			get { return _dsFuncionario; }
			set { _dsFuncionario = value; }
		}
		
		public Int32 cdFuncionarioResponsavel
		{
			get{return _cdFuncionarioResponsavel;}
			set{_cdFuncionarioResponsavel = value;}
		}
		
		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public String dsFuncionarioResponsavel
		{
			get { return _dsFuncionarioResponsavel; }
			set { _dsFuncionarioResponsavel = value; }
		}
		
		public DateTime dtRealizacao
		{
			get{return _dtRealizacao;}
			set{_dtRealizacao = value;}
		}
		
		public DateTime dtCumprimento
		{
			get{return _dtCumprimento;}
			set{_dtCumprimento = value;}
		}
		
		public DateTime dtLembrete
		{
			get{return _dtLembrete;}
			set{_dtLembrete = value;}
		}
		
		public String dsDescricao
		{
			get{return _dsDescricao;}
			set{_dsDescricao = value;}
		}
		
		public String dsMotivoRecusa
		{
			get{return _dsMotivoRecusa;}
			set{_dsMotivoRecusa = value;}
		}
		
		public SituacaoDeTarefa nrSituacao {
			get { return _nrSituacao; }
			set { _nrSituacao = value; }
		}
		
		public DateTime dtInclusao
		{
			get{return _dtInclusao;}
			set{_dtInclusao = value;}
		}
		#endregion
		
		#region Atributos Não Persistíveis
		[NoAutoDataLayerFill]
		public String nrSituacaoText
		{
			// Hands the enum type and the member's name to BindListObject.Translate; a fresh task
			// passes the name of SituacaoDeTarefa.None.
			get { return BindListObject.Translate(typeof(SituacaoDeTarefa), _nrSituacao.ToString()); }
		}		
		
		public SituacaoLembrete nrSituacaoLembrete
		{
			get { return _nrSituacaoLembrete; }
			set { _nrSituacaoLembrete = value; }
		}

		[NoAutoDataLayerFill]
		public String nrSituacaoLembreteText
		{
			get { return BindListObject.Translate(typeof(SituacaoLembrete), _nrSituacaoLembrete.ToString()); }
		}
		
		public String dsTitulo {
			get { return _dsTitulo; }
			set { _dsTitulo = value; }
		}
		
		public Int32 cdProcesso
		{
			get{return _cdProcesso;}
			set{_cdProcesso = value;}
		}

		[DataReference(typeof(MProcesso), "nrInterno")]
		public String nrInternoProcesso {
			// Reads prefer the formatted number but writes go to the stored one, so after Formata
			// runs, setting this changes nothing visible until dsNovoNroInterno is set back to
			// null.
			get { return _dsNovoNroInterno ?? _nrInternoProcesso; }
			set { _nrInternoProcesso = value; }
		}

		[DataReference(typeof(MProcesso), "dsNumeroExterno")]
		public String dsExternoProcesso
		{
			get { return _dsExternoProcesso; }
			set { _dsExternoProcesso = value; }
		}

		[DataReference(typeof(MProcesso), "dsNomeRito")]
		public String dsNomeRito
		{
			get { return _dsNomeRito; }
			set { _dsNomeRito = value; }
		}
		
		public Int32 cdCliente {
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		[DataReference(typeof(MCliente), "dsNome")]
		public String dsNomeCliente
		{
			get { return _dsNomeCliente; }
			set { _dsNomeCliente = value; }
		}
		
		public SituacaoLembrete nrSituacaoLembreteAtrasado
		{
			get { return _nrSituacaoLembreteAtrasado; }
			set { _nrSituacaoLembreteAtrasado = value; }
		}
		
		[NoAutoDataLayerFill]
		public String Vinculada {
			get {
				
				// A linked case takes priority over a linked client. This branch shows the number
				// Formata produced, when it has run.
				if (_cdProcesso != int.MinValue)
				{
					return "Caso: " + nrInternoProcesso;
				}
				else if (_cdCliente != int.MinValue)
				{
					// A null client name yields just "Cliente: ", since string concatenation
					// treats null as empty.
					return "Cliente: " + _dsNomeCliente;
				}
				else
				{
					// With neither key set the result is an empty string, not null.
					return "";
				}
			}
		}
		
		[NoAutoDataLayerFill]
		public Boolean Vencida {
			get { 
				
				if (this.nrSituacao == SituacaoDeTarefa.ACumprir)
				{
					// Only dates are compared, so a task due today becomes overdue tomorrow; an
					// unset date, DateTime.MinValue, always counts as overdue while the task is
					// ACumprir.
					return (this._dtRealizacao.Date < DateTime.Now.Date);
				}
				else
				{
					return false;
				}
			}
		}
		
		[NoAutoDataLayerFill]
		public Boolean Cumprida {
			get { 
				
				return (this.nrSituacao == SituacaoDeTarefa.Cumprida);
				
			}
		}
		
		[NoAutoDataLayerFill]
		public String Atribuidor {
			get {
				
				// Example: cdFuncionario 5 and cdFuncionarioResponsavel 7 return the responsible's
				// name; equal keys, including both left at int.MinValue, return dsFuncionario.
				if (_cdFuncionario != _cdFuncionarioResponsavel)
				{
					return _dsFuncionarioResponsavel;
				}
				else
				{
					return _dsFuncionario;
				}
				
			}
		}
		
		[NoAutoDataLayerFill]
		public MAtividadeExterna[] AtividadeExternas
		{
			get { return _AtividadeExternas; }
			set { _AtividadeExternas = value; }
		}
		
		public Boolean _hasAtividadeExternas {
			// False for both a null and an empty array, so callers need no separate null check.
			get { return (_AtividadeExternas != null && _AtividadeExternas.Length > 0); }
		}

		[NoAutoDataLayerFill]
		public string dsProcInfoCustomizado
		{
			get { return _dsProcInfoCustomizado; }
			set { _dsProcInfoCustomizado = value; }
		}

		[NoAutoDataLayerFill]
		public string dsNovoNroInterno
		{
			// Setting null here makes nrInternoProcesso and Vinculada show the stored number
			// again.
			get { return _dsNovoNroInterno; }
			set { _dsNovoNroInterno = value; }
		}
		#endregion
		#endregion
	}
}
