/*
 * Holds one TTarifacaoParametro row with layout, location, schedule and owner values, plus three
 * child arrays, Campos, Filtros and Idiomas, which are marked NoAutoDataLayerFill and stay null
 * until a caller assigns them. Every enum field starts at its None member and every int at
 * int.MinValue. The Text properties turn the current values into display strings on each read and
 * have no setters.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// XmlInclude lets XmlSerializer accept an MTarifacaoParametroSimples wherever this type is
	/// declared.
	/// </summary>
	[Serializable]
	[DefaultTableName("TTarifacaoParametro")]
	[XmlInclude(typeof(MTarifacaoParametroSimples))]
	public class MTarifacaoParametro : IMessage
	{
		#region Membros Private
		
		private int _cdTarifacaoParametro = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		private TipoArquivoTarifador _nrTipoArquivoTarifador = TipoArquivoTarifador.None;
		/// <summary>
		/// Starts at int.MinValue, not 0, so an unset count differs from an explicit zero.
		/// </summary>
		private int _nrLinhasHeader = int.MinValue;
		private int _cdCategoriaLancamento = int.MinValue;
		private int _cdTipoTarifador = int.MinValue;
		private TarifacaoParametroAgendamentoPeriodo _nrPeriodicidade = TarifacaoParametroAgendamentoPeriodo.None;
		private DiaDaSemana _nrDiaDaSemana = DiaDaSemana.None;
		private DateTime _dtHorario = DateTime.MinValue;
		private int _cdFuncionario = int.MinValue;
		
		private string _dsDelimitador;
		private string _dsQualificaTexto;
		private string _dsDescricao;
		private string _dsEnderecoArquivo;
		private string _dsAgendamentoMoveTo;
		private string _dsAgendamentoMoveOnError;
		
		private int _cdVoucher = int.MinValue;
		private MTarifacaoParametroCampo[] _campos;
		private MTarifacaoParametroFiltroBase[] _filtros;
		private MTarifacaoParametroIdioma[] _idiomas;
		#endregion

		#region Membros Public
		#region Atributos Persistíveis
		[PrimaryKey, Identity]
		public Int32 cdTarifacaoParametro
		{
			get { return _cdTarifacaoParametro; }
			set { _cdTarifacaoParametro = value; }
		}		
		
		public Int32 cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}		
		
		public TipoArquivoTarifador nrTipoArquivoTarifador
		{
			get { return _nrTipoArquivoTarifador; }
			set { _nrTipoArquivoTarifador = value; }
		}				
		
		[NoAutoDataLayerFill]
		public String nrTipoArquivoTarifadorText {
			// Hands the enum type and the member's name to BindListObject.Translate; a fresh
			// instance passes the name of None.
			get { return BindListObject.Translate(typeof(TipoArquivoTarifador), _nrTipoArquivoTarifador.ToString()); }
		}		

		public String dsDelimitador
		{
			get { return _dsDelimitador; }
			set { _dsDelimitador = value; }
		}		
		
		public String dsQualificaTexto
		{
			get { return _dsQualificaTexto; }
			set { _dsQualificaTexto = value; }
		}		
		
		public Int32 nrLinhasHeader
		{
			get { return _nrLinhasHeader; }
			set { _nrLinhasHeader = value; }
		}		
		
		public String dsDescricao
		{
			get { return _dsDescricao; }
			set { _dsDescricao = value; }
		}		
		
		public String dsEnderecoArquivo
		{
			get { return _dsEnderecoArquivo; }
			set { _dsEnderecoArquivo = value; }
		}		
		
		public Int32 cdCategoriaLancamento
		{
			get { return _cdCategoriaLancamento; }
			set { _cdCategoriaLancamento = value; }
		}		
		
		public Int32 cdTipoTarifador
		{
			get { return _cdTipoTarifador; }
			set { _cdTipoTarifador = value; }
		}		
		
		public Int32 cdVoucher
		{
			get { return _cdVoucher; }
			set { _cdVoucher = value; }
		}		
		
		public TarifacaoParametroAgendamentoPeriodo nrPeriodicidade
		{
			get { return _nrPeriodicidade; }
			set { _nrPeriodicidade = value; }
		}			
		
		[NoAutoDataLayerFill]
		public String nrPeriodicidadeText {
			get { return BindListObject.Translate(typeof(TarifacaoParametroAgendamentoPeriodo), _nrPeriodicidade.ToString()); }
		}
		
		public DiaDaSemana nrDiaDaSemana
		{
			get { return _nrDiaDaSemana; }
			set { _nrDiaDaSemana = value; }
		}		
		
		[NoAutoDataLayerFill]
		public String nrDiaDaSemanaText {
			get { return BindListObject.Translate(typeof(DiaDaSemana), _nrDiaDaSemana.ToString()); }
		}
		
		public DateTime dtHorario
		{
			get { return _dtHorario; }
			set { _dtHorario = value; }
		}
		
		
		[NoAutoDataLayerFill]
		public String dtHorarioText {
			// Uses the 24-hour pattern HH:mm, so 14:05 shows as "14:05"; the unset
			// DateTime.MinValue shows as "00:00", the same as midnight.
			get { return _dtHorario.ToString("HH:mm"); }
		}
		
		public Int32 cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

		public string dsAgendamentoMoveTo
		{
			get { return _dsAgendamentoMoveTo; }
			set { _dsAgendamentoMoveTo = value; }
		}

		public string dsAgendamentoMoveOnError
		{
			get { return _dsAgendamentoMoveOnError; }
			set { _dsAgendamentoMoveOnError = value; }
		}


		/// <summary>
		/// Each MTarifacaoParametroCampo carries its own cdTarifacaoParametro pointing back to this
		/// row.
		/// </summary>
		[NoAutoDataLayerFill]
		public MTarifacaoParametroCampo[] Campos
		{
			get { return _campos; }
			set { _campos = value; }
		}
		
		[NoAutoDataLayerFill]
		public MTarifacaoParametroFiltroBase[] Filtros
		{
			get { return _filtros; }
			set { _filtros = value; }
		}
		
		[NoAutoDataLayerFill]
		public MTarifacaoParametroIdioma[] Idiomas
		{
			get { return _idiomas; }
			set { _idiomas = value; }
		}
		#endregion
		#endregion
	}
}
