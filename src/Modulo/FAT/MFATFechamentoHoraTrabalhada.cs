// ************************************************************
// Projeto Generator - Classe gerada - APENAS MODIFICAR QUANDO FOR PARA RECRIAR
// Classe Wrapper da tabela TFATFechamentoHoraTrabalhada 
// gerado por Projetoj Auto Generator em: 24/10/2013 13:00:34
// ************************************************************
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Holds one row of TFATFechamentoHoraTrabalhada as plain get/set properties. Class-level left
    /// joins connect cdFuncionario, cdFuncionarioNota, cdArea and cdClassificacao to four other
    /// message types, and each DataReferenceAttribute auto-property names a column of one of those
    /// joined types. Numeric, date and Moeda fields start at Int32.MinValue, Decimal.MinValue,
    /// DateTime.MinValue or Moeda.None rather than zero. The read-only properties marked
    /// NoAutoDataLayerFillAttribute are recomputed on every read: minute counts become "HH:mm"
    /// strings, and Moeda values are passed by member name to BindListObject.Translate. No setter
    /// checks stored minutes or values against one another.
    /// </summary>
    [Serializable]
    [DefaultTableNameAttribute("TFATFechamentoHoraTrabalhada")]
    [JoinAttribute(typeof(MFATFechamentoHoraTrabalhada), "cdFuncionario", JoinType.Left, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
	[JoinAttribute(typeof(MFATFechamentoHoraTrabalhada), "cdFuncionarioNota", JoinType.Left, typeof(_MFuncionarioBase), "cdFuncionario")]
	  [JoinAttribute(typeof(MFATFechamentoHoraTrabalhada), "cdArea", JoinType.Left, typeof(MArea), "cdArea")]
	  [JoinAttribute(typeof(MFATFechamentoHoraTrabalhada), "cdClassificacao", JoinType.Left, typeof(MClassificacaoHorasDebitaveisTitulos), "cdClassificacaoHorasDebitaveisTitulos")]
	public class MFATFechamentoHoraTrabalhada : IMessage
	{

		/// <summary>
		/// The identity key starts at Int32.MinValue, not 0, so an instance whose key was never
		/// assigned carries that value.
		/// </summary>
		private int _cdFechamentoHoraTrabalhada = Int32.MinValue;

		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public int cdFechamentoHoraTrabalhada
		{
			get { return _cdFechamentoHoraTrabalhada; }
			set { _cdFechamentoHoraTrabalhada = value; }
		}
        
		private int _cdPlanilhaHoras = Int32.MinValue;

		public int cdPlanilhaHoras
		{
			get { return _cdPlanilhaHoras; }
			set { _cdPlanilhaHoras = value; }
		}

		private int _cdFuncionario = Int32.MinValue;

		public int cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

        
		/// <summary>
		/// Names the dsNome column of MFuncionarioSimplesBase, the type reached by the left join on
		/// cdFuncionario. As an auto-property with no initializer it stays null until it is set.
		/// </summary>
		[DataReferenceAttribute(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsNomeFuncionario { get; set; }
        

		private string _dsDescricao;

		public string dsDescricao
		{
			get { return _dsDescricao; }
			set { _dsDescricao = value; }
		}
        
		private DateTime _dtExecucao = DateTime.MinValue;

		public DateTime dtExecucao
		{
			get { return _dtExecucao; }
			set { _dtExecucao = value; }
		}
        
		private int _cdArea = Int32.MinValue;

		public int cdArea
		{
			get { return _cdArea; }
			set { _cdArea = value; }
		}

        
		[DataReferenceAttribute(typeof(MArea), "dsNome")]
        public string dsArea { get; set; }

        /// <summary>
        /// The class-level join pairs this value with cdClassificacaoHorasDebitaveisTitulos on
        /// MClassificacaoHorasDebitaveisTitulos, not with a column of the same name.
        /// </summary>
        private int _cdClassificacao = Int32.MinValue;

		public int cdClassificacao
		{
			get { return _cdClassificacao; }
			set { _cdClassificacao = value; }
		}

        
		[DataReferenceAttribute(typeof(MClassificacaoHorasDebitaveisTitulos), "dsDescricao")]
        public string dsClassificacao { get; set; }

        private string _dsTitulo;

		public string dsTitulo
		{
			get { return _dsTitulo; }
			set { _dsTitulo = value; }
		}
        
		private int _cdTituloTimeSheet = Int32.MinValue;

		public int cdTituloTimeSheet
		{
			get { return _cdTituloTimeSheet; }
			set { _cdTituloTimeSheet = value; }
		}

        /// <summary>
        /// Raw minute count that dsHorasLancadas formats, so it needs a real count before that
        /// getter is read.
        /// </summary>
        private int _nrQtdMinutos = Int32.MinValue;

		public int nrQtdMinutos
		{
			get { return _nrQtdMinutos; }
			set { _nrQtdMinutos = value; }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsHorasLancadas
		{
			// Adds the minutes to today's midnight and keeps only the time of day. For example, 90
			// gives "01:30", 1500 (25 hours) wraps to "01:00", and -30 gives "23:30". Left at
			// Int32.MinValue, the date would fall before DateTime.MinValue, so AddMinutes throws
			// ArgumentOutOfRangeException.
			get { return DateTime.Today.AddMinutes(nrQtdMinutos).ToString("HH:mm"); }
		}
        
		private int _cdCategoria = Int32.MinValue;

		public int cdCategoria
		{
			get { return _cdCategoria; }
			set { _cdCategoria = value; }
		}
        
		private decimal _vlCusto = Decimal.MinValue;

		public decimal vlCusto
		{
			get { return _vlCusto; }
			set { _vlCusto = value; }
		}
        
		private decimal _vlVendaPadrao = Decimal.MinValue;

		public decimal vlVendaPadrao
		{
			get { return _vlVendaPadrao; }
			set { _vlVendaPadrao = value; }
		}
        
		private string _dsCategoria;

		public string dsCategoria
		{
			get { return _dsCategoria; }
			set { _dsCategoria = value; }
		}

        /// <summary>
        /// cdMoedaCusto, cdMoedaVenda and cdMoedaEfetiva are three independent Moeda fields, each
        /// starting at Moeda.None. Nothing here ties one of them to its vl amount or converts
        /// between them.
        /// </summary>
        private Moeda _cdMoedaCusto = Moeda.None;

		public Moeda cdMoedaCusto
		{
			get { return _cdMoedaCusto; }
			set { _cdMoedaCusto = value; }
		}
        
		private int _cdTabelaPreco = Int32.MinValue;

		public int cdTabelaPreco
		{
			get { return _cdTabelaPreco; }
			set { _cdTabelaPreco = value; }
		}
        
		private int _cdTabelaPrecoCategoria = Int32.MinValue;

		public int cdTabelaPrecoCategoria
		{
			get { return _cdTabelaPrecoCategoria; }
			set { _cdTabelaPrecoCategoria = value; }
		}
        
		private Moeda _cdMoedaVenda = Moeda.None;

		public Moeda cdMoedaVenda
		{
			get { return _cdMoedaVenda; }
			set { _cdMoedaVenda = value; }
		}

		private Moeda _cdMoedaEfetiva = Moeda.None;

		public Moeda cdMoedaEfetiva
		{
			get { return _cdMoedaEfetiva; }
			set { _cdMoedaEfetiva = value; }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsNomeMoedaVenda
		{
			// Passes the enum type and the member's name, so Moeda.None is sent as "None". The
			// text is whatever BindListObject.Translate returns for that pair, and it is fetched
			// again on each read.
			get { return BindListObject.Translate(typeof(Moeda), cdMoedaVenda.ToString()); }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsNomeMoedaCusto
		{
			get { return BindListObject.Translate(typeof(Moeda), cdMoedaCusto.ToString()); }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsNomeMoedaEfetiva
		{
			get { return BindListObject.Translate(typeof(Moeda), cdMoedaEfetiva.ToString()); }
		}
        
		private decimal _vlVenda = Decimal.MinValue;

		public decimal vlVenda
		{
			get { return _vlVenda; }
			set { _vlVenda = value; }
		}
        
		private decimal _vlHoraEfetivada = Decimal.MinValue;

		public decimal vlHoraEfetivada
		{
			get { return _vlHoraEfetivada; }
			set { _vlHoraEfetivada = value; }
		}
        
		private decimal _vlLancamentoEfetivo = Decimal.MinValue;

		public decimal vlLancamentoEfetivo
		{
			get { return _vlLancamentoEfetivo; }
			set { _vlLancamentoEfetivo = value; }
		}
        
		/// <summary>
		/// A second employee key with its own left join to _MFuncionarioBase, so
		/// dsNomeFuncionarioNota and dsNomeFuncionario can name different employees on the same
		/// row.
		/// </summary>
		private int _cdFuncionarioNota = Int32.MinValue;

		public int cdFuncionarioNota
		{
			get { return _cdFuncionarioNota; }
			set { _cdFuncionarioNota = value; }
		}

        
		[DataReferenceAttribute(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioNota { get; set; }

        private int _nrQtdMinutosEfetivo = Int32.MinValue;

		public int nrQtdMinutosEfetivo
		{
			get { return _nrQtdMinutosEfetivo; }
			set { _nrQtdMinutosEfetivo = value; }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsHorasEfetivas
		{
			// Uses the same time-of-day formatting on nrQtdMinutosEfetivo. For example, 480 gives
			// "08:00", while 1440 gives "00:00", so a full day looks the same as zero here.
			get { return DateTime.Today.AddMinutes(nrQtdMinutosEfetivo).ToString("HH:mm"); }
		}
        
		private int _nrQtdMinutosFaturado = Int32.MinValue;

		public int nrQtdMinutosFaturado
		{
			get { return _nrQtdMinutosFaturado; }
			set { _nrQtdMinutosFaturado = value; }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsHorasFaturadas
		{
			// Uses the same formatting on nrQtdMinutosFaturado. For example, 45 gives "00:45", and
			// totals of 24 hours or more lose their whole days.
			get { return DateTime.Today.AddMinutes(nrQtdMinutosFaturado).ToString("HH:mm"); }
		}
        
		/// <summary>
		/// Has no initializer, so it starts false. Nothing in this class sets it.
		/// </summary>
		private bool _inAjustadoPelaRegra;

		public bool inAjustadoPelaRegra
		{
			get { return _inAjustadoPelaRegra; }
			set { _inAjustadoPelaRegra = value; }
		}
	}
}
