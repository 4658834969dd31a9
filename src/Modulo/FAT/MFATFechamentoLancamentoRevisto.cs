// ************************************************************
// Projeto Generator - Classe gerada - APENAS MODIFICAR QUANDO FOR PARA RECRIAR
// Classe Wrapper da tabela TFATFechamentoLancamentoRevisto 
// gerado por Projetoj Auto Generator em: 05/09/2013 14:09:22
// ************************************************************
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Holds one row of TFATFechamentoLancamentoRevisto. It repeats cdCliente, cdContrato,
    /// cdProcesso, cdMoeda, dtVencimento, vlLancamento and dsTextoNota from
    /// MFATFechamentoLancamento, points back to that row by cdFechamentoLancamento, and adds
    /// dtRevisao, cdFuncionario, dsComentario and nrAcao. Joins attach MSISMoeda, MFuncionarioBase
    /// and MProcessoBase. The join on cdProcesso is Inner, so in SQL terms a row without a matching
    /// process drops out. Unlike the hour classes, the Moeda name here is a stored
    /// DataReferenceAttribute property, while dsAcao is still computed through
    /// BindListObject.Translate.
    /// </summary>
    [Serializable]
    [DefaultTableNameAttribute("TFATFechamentoLancamentoRevisto")]
    [JoinAttribute(typeof(MFATFechamentoLancamentoRevisto), "cdMoeda", JoinType.Left, typeof(MSISMoeda), "cdMoeda")]
	[JoinAttribute(typeof(MFATFechamentoLancamentoRevisto), "cdFuncionario", JoinType.Left, typeof(MFuncionarioBase), "cdFuncionario")]
	  [JoinAttribute(typeof(MFATFechamentoLancamentoRevisto), "cdProcesso", JoinType.Inner, typeof(MProcessoBase), "cdProcesso")]
	public class MFATFechamentoLancamentoRevisto : IMessage
	{

		private int _cdFechamentoLancamentoRevisto = Int32.MinValue;

		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public int cdFechamentoLancamentoRevisto
		{
			get { return _cdFechamentoLancamentoRevisto; }
			set { _cdFechamentoLancamentoRevisto = value; }
		}

        private int _cdFechamentoLancamento = Int32.MinValue;

		public int cdFechamentoLancamento
		{
			get { return _cdFechamentoLancamento; }
			set { _cdFechamentoLancamento = value; }
		}

        private int _cdCliente = Int32.MinValue;

		public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

        private int _cdContrato = Int32.MinValue;

		public int cdContrato
		{
			get { return _cdContrato; }
			set { _cdContrato = value; }
		}

        private int _cdProcesso = Int32.MinValue;

		public int cdProcesso
		{
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

        
		[DataReferenceAttribute(typeof(MProcessoBase), "dsTitulo")]
        public string dsTituloProcesso { get; set; }

        private Moeda _cdMoeda = Moeda.None;

		public Moeda cdMoeda
		{
			get { return _cdMoeda; }
			set { _cdMoeda = value; }
		}
        
		private string _dsNomeMoeda;

		/// <summary>
		/// Has a backing field and setter, unlike the computed Moeda texts elsewhere. It holds
		/// whatever was last filled or assigned, and it does not follow later changes to cdMoeda.
		/// </summary>
		[DataReferenceAttribute(typeof(MSISMoeda), "dsNome")]
		public string dsNomeMoeda
		{
			get { return _dsNomeMoeda; }
			set { _dsNomeMoeda = value; }
		}
        
		private DateTime _dtVencimento = DateTime.MinValue;

		public DateTime dtVencimento
		{
			get { return _dtVencimento; }
			set { _dtVencimento = value; }
		}
        
		private decimal _vlLancamento = Decimal.MinValue;

		public decimal vlLancamento
		{
			get { return _vlLancamento; }
			set { _vlLancamento = value; }
		}
        
		private DateTime _dtRevisao = DateTime.MinValue;

		public DateTime dtRevisao
		{
			get { return _dtRevisao; }
			set { _dtRevisao = value; }
		}
        
		private int _cdFuncionario = Int32.MinValue;

		public int cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

        
		private string _dsNomeFuncionario;

		[DataReferenceAttribute(typeof(MFuncionarioBase), "dsNome")]
		public string dsNomeFuncionario
		{
			get { return _dsNomeFuncionario; }
			set { _dsNomeFuncionario = value; }
		}
        
		private string _dsComentario;

		public string dsComentario
		{
			get { return _dsComentario; }
			set { _dsComentario = value; }
		}
        
		private SituacaoFechamentoLancamentoRevisto _nrAcao = SituacaoFechamentoLancamentoRevisto.None;

		public SituacaoFechamentoLancamentoRevisto nrAcao
		{
			get { return _nrAcao; }
			set { _nrAcao = value; }
		}

		/// <summary>
		/// Recomputed from nrAcao's member name on each read, so a new row sends "None".
		/// </summary>
		[NoAutoDataLayerFillAttribute]
		public string dsAcao
		{
			get { return BindListObject.Translate(typeof(SituacaoFechamentoLancamentoRevisto), nrAcao.ToString()); }
		}

		/// <summary>
		/// Has the same name as in MFATFechamentoLancamento, but nothing here copies it to or from
		/// that row.
		/// </summary>
		private string _dsTextoNota;

		public string dsTextoNota
		{
			get { return _dsTextoNota; }
			set { _dsTextoNota = value; }
		}

	}
}
