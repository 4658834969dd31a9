// ************************************************************
// Projeto Generator - Classe gerada - NÃO MODIFICAR
// Classe Wrapper da tabela TFATFechamentoHoraTrabalhadaRevisto 
// gerado por Projetoj Auto Generator em: 14/11/2013 11:57:58
// ************************************************************
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Holds one row of TFATFechamentoHoraTrabalhadaRevisto, with the same left joins as
    /// MFATFechamentoHoraTrabalhada for the two employee keys, cdArea and cdClassificacao, so its
    /// DataReferenceAttribute properties name columns of the same joined types. It keeps the
    /// effective and billed minutes, cdMoedaEfetiva and the effective values. It drops
    /// nrQtdMinutos, vlCusto, vlVenda, vlVendaPadrao and the cdTabelaPreco keys. It adds
    /// cdFechamentoLancamento, dsComentario, dtRevisao and an nrAcao of type
    /// SituacaoFechamentoLancamentoRevisto. The MinValue and None defaults and the computed "HH:mm"
    /// and translated texts behave as in that class. MFATFechamentoHoraTrabalhadaRevistoTimeSheet
    /// derives from this type and names the same table.
    /// </summary>
    [Serializable]
    [DefaultTableNameAttribute("TFATFechamentoHoraTrabalhadaRevisto")]
    [JoinAttribute(typeof(MFATFechamentoHoraTrabalhadaRevisto), "cdFuncionario", JoinType.Left, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
	[JoinAttribute(typeof(MFATFechamentoHoraTrabalhadaRevisto), "cdFuncionarioNota", JoinType.Left, typeof(_MFuncionarioBase), "cdFuncionario")]
	  [JoinAttribute(typeof(MFATFechamentoHoraTrabalhadaRevisto), "cdArea", JoinType.Left, typeof(MArea), "cdArea")]
	  [JoinAttribute(typeof(MFATFechamentoHoraTrabalhadaRevisto), "cdClassificacao", JoinType.Left, typeof(MClassificacaoHorasDebitaveisTitulos), "cdClassificacaoHorasDebitaveisTitulos")]
	public class MFATFechamentoHoraTrabalhadaRevisto : IMessage
	{

		private int _cdFechamentoHoraTrabalhadaRevisto = Int32.MinValue;

		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public int cdFechamentoHoraTrabalhadaRevisto
		{
			get { return _cdFechamentoHoraTrabalhadaRevisto; }
			set { _cdFechamentoHoraTrabalhadaRevisto = value; }
		}

        

		/// <summary>
		/// Matches the identity key name of MFATFechamentoLancamento, but no JoinAttribute is
		/// declared for it here, so no DataReferenceAttribute property reads through it.
		/// </summary>
		private int _cdFechamentoLancamento = Int32.MinValue;

		public int cdFechamentoLancamento
		{
			get { return _cdFechamentoLancamento; }
			set { _cdFechamentoLancamento = value; }
		}
        
		private int _cdPlanilhaHoras = Int32.MinValue;

		public int cdPlanilhaHoras
		{
			get { return _cdPlanilhaHoras; }
			set { _cdPlanilhaHoras = value; }
		}

        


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

        private int _cdCategoria = Int32.MinValue;

		public int cdCategoria
		{
			get { return _cdCategoria; }
			set { _cdCategoria = value; }
		}
        

        private string _dsCategoria;

		public string dsCategoria
		{
			get { return _dsCategoria; }
			set { _dsCategoria = value; }
		}

        private Moeda _cdMoedaEfetiva = Moeda.None;

		public Moeda cdMoedaEfetiva
		{
			get { return _cdMoedaEfetiva; }
			set { _cdMoedaEfetiva = value; }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsNomeMoedaEfetiva
		{
			get { return BindListObject.Translate(typeof(Moeda), cdMoedaEfetiva.ToString()); }
		}
        
		/// <summary>
		/// Named vlHoraEfetiva here but vlHoraEfetivada in MFATFechamentoHoraTrabalhada, so code
		/// that copies fields between the two types by name will miss this one.
		/// </summary>
		private decimal _vlHoraEfetiva = Decimal.MinValue;

		public decimal vlHoraEfetiva
		{
			get { return _vlHoraEfetiva; }
			set { _vlHoraEfetiva = value; }
		}
        
		private decimal _vlLancamentoEfetivo = Decimal.MinValue;

		public decimal vlLancamentoEfetivo
		{
			get { return _vlLancamentoEfetivo; }
			set { _vlLancamentoEfetivo = value; }
		}
        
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
			// Time-of-day formatting of nrQtdMinutosEfetivo. For example, 135 gives "02:15", and
			// whole days past 1440 minutes are dropped. Read at Int32.MinValue, AddMinutes throws
			// ArgumentOutOfRangeException.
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
			// Uses the same formatting on nrQtdMinutosFaturado, so comparing dsHorasEfetivas with
			// dsHorasFaturadas as text fails past 24 hours. For example, 1500 and 60 both show
			// "01:00".
			get { return DateTime.Today.AddMinutes(nrQtdMinutosFaturado).ToString("HH:mm"); }
		}
        

        
		private int _cdFuncionario = Int32.MinValue;

		public int cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

        
		[DataReferenceAttribute(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsNomeFuncionario { get; set; }
        
		private string _dsComentario;

		public string dsComentario
		{
			get { return _dsComentario; }
			set { _dsComentario = value; }
		}
        
		/// <summary>
		/// Starts at DateTime.MinValue rather than null, so a check for a missing revision date has
		/// to compare against that value.
		/// </summary>
		private DateTime _dtRevisao = DateTime.MinValue;

		public DateTime dtRevisao
		{
			get { return _dtRevisao; }
			set { _dtRevisao = value; }
		}
        
		/// <summary>
		/// Starts at SituacaoFechamentoLancamentoRevisto.None, and dsAcao turns its member name
		/// into text.
		/// </summary>
		private SituacaoFechamentoLancamentoRevisto _nrAcao = SituacaoFechamentoLancamentoRevisto.None;

		public SituacaoFechamentoLancamentoRevisto nrAcao
		{
			get { return _nrAcao; }
			set { _nrAcao = value; }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsAcao
		{
			// Sends the enum type and member name to BindListObject.Translate on every read, for
			// example "None" for a new instance. Nothing is cached, so a change to nrAcao shows at
			// once.
			get { return BindListObject.Translate(typeof(SituacaoFechamentoLancamentoRevisto), nrAcao.ToString()); }
		}

	}
}
