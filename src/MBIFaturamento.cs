/*
 * Declares serializable report messages of two kinds: row classes and container classes. The row
 * classes are MBIFaturamento, MBIFluxoDeCaixa, MBIMalaDireta and MBIPautaAudiencia. Each keeps
 * private fields behind plain get/set properties, and most properties carry ColumnAttributes with
 * a column name and a CLR type. Some properties also carry a DataReference naming another message
 * type and one of its members. Each container (MFluxoDeCaixa, MMalaDireta, MPautaAudienciaBI)
 * derives from MBITemplateBase and holds its rows in an Items array marked NoAutoDataLayerFill.
 * Int and DateTime fields mostly start at MinValue, while decimal fields start at zero.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	///     Auto generated implementation of the MBIFaturamento interface.<br></br>
	///     
	/// </summary>
	[Serializable]
	public class MBIFaturamento : IMessage {

        #region Attributes

        /// <summary>
        /// The decimal fields have no initializer, so they start at 0. An amount that was never set
        /// reads the same as a real zero, unlike the int and DateTime fields below that start at
        /// MinValue.
        /// </summary>
        private decimal _vlValorFixo;
        private decimal _vlValorFixoMensal;
        private decimal _vlValorFracaoPorCausaGanha;
        private decimal _vlValorPorHoraTrabalhada;
        private decimal _vlValorPorHoraTrabalhadaPadrao;
        /// <summary>
        /// Starts at int.MinValue instead of the default 0, so code comparing against int.MinValue
        /// can tell a never-assigned count from a real 0. _nrPasta uses the same convention.
        /// </summary>
        private int _qtdeMinutosPorHoraTrabalhada = int.MinValue;
        private int _nrPasta = int.MinValue;
        /// <summary>
        /// Starts at Moeda.Real, so both nrMoeda and nrMoedaText report that member until the
        /// setter is called.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;
        private string _dsGrupo;
        private string _dsCliente;
        private string _dsSituacao;
        private string _dsArea;
        private string _dsPasta;
        private string _dsTituloProcesso;
        private string _dsPoloAtivo;
        private string _dsPoloPassivo;
        /// <summary>
        /// DateTime.MinValue marks an unset date here, and dtExecucao returns it until assigned.
        /// </summary>
        private DateTime _dtExecucao = DateTime.MinValue;

        /// <summary>
        /// Each ColumnAttributes pairs a column name with a CLR type. Here the name equals the
        /// property name, but that is not so for dsCliente, dsArea, dsPasta or dtExecucao further
        /// down.
        /// </summary>
        [ColumnAttributes("vlValorFixo", typeof(decimal))]
        public decimal vlValorFixo {
            get { return _vlValorFixo; }
            set { _vlValorFixo = value; }
        }

        [ColumnAttributes("vlValorFixoMensal", typeof(decimal))]
        public decimal vlValorFixoMensal {
            get { return _vlValorFixoMensal; }
            set { _vlValorFixoMensal = value; }
        }

        [ColumnAttributes("vlValorFracaoPorCausaGanha", typeof(decimal))]
        public decimal vlValorFracaoPorCausaGanha {
            get { return _vlValorFracaoPorCausaGanha; }
            set { _vlValorFracaoPorCausaGanha = value; }
        }

        [ColumnAttributes("vlValorPorHoraTrabalhada", typeof(decimal))]
        public decimal vlValorPorHoraTrabalhada {
            get { return _vlValorPorHoraTrabalhada; }
            set { _vlValorPorHoraTrabalhada = value; }
        }

        [ColumnAttributes("vlValorPorHoraTrabalhadaPadrao", typeof(decimal))]
        public decimal vlValorPorHoraTrabalhadaPadrao {
            get { return _vlValorPorHoraTrabalhadaPadrao; }
            set { _vlValorPorHoraTrabalhadaPadrao = value; }
        }

        [ColumnAttributes("qtdeMinutosPorHoraTrabalhada", typeof(int))]
        public int qtdeMinutosPorHoraTrabalhada {
            get { return _qtdeMinutosPorHoraTrabalhada; }
            set { _qtdeMinutosPorHoraTrabalhada = value; }
        }

        /// <summary>
        /// nrPasta has a column of its own name and also a DataReference to the MPasta member of
        /// the same name.
        /// </summary>
        [ColumnAttributes("nrPasta", typeof(int))]
        [DataReference(typeof(MPasta), "nrPasta")]
        public int nrPasta {
            get { return _nrPasta; }
            set { _nrPasta = value; }
        }

        /// <summary>
        /// The type given to ColumnAttributes is the Moeda enum itself, not int, even though the
        /// member uses the nr prefix like the int properties.
        /// </summary>
        [ColumnAttributes("nrMoeda", typeof(Moeda))]
        public Moeda nrMoeda {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        /// <summary>
        /// Read-only and recomputed on every get from the current _nrMoeda. It passes the enum type
        /// and the member name (for the default, the string "Real") to BindListObject.Translate and
        /// returns the result. It carries NoAutoDataLayerFill instead of ColumnAttributes and has
        /// no setter.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrMoedaText {
            get { return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString()); }
        }

        [ColumnAttributes("dsGrupo", typeof(string))]
        public string dsGrupo {
            get { return _dsGrupo; }
            set { _dsGrupo = value; }
        }

        /// <summary>
        /// The column name is dsNomeCliente, not dsCliente. The dsCliente properties of
        /// MBIFluxoDeCaixa and MBIMalaDireta use the same column name.
        /// </summary>
        [ColumnAttributes("dsNomeCliente", typeof(string))]
        public string dsCliente {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        /// <summary>
        /// Column dsNomeArea, with a DataReference naming MArea and its dsNome member.
        /// </summary>
        [ColumnAttributes("dsNomeArea", typeof(string))]
        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        /// <summary>
        /// Column dsNomePasta, while the DataReference names MPasta and its dsAssunto member, so
        /// the column name and the referenced member name differ.
        /// </summary>
        [ColumnAttributes("dsNomePasta", typeof(string))]
        [DataReference(typeof(MPasta), "dsAssunto")]
        public string dsPasta {
            get { return _dsPasta; }
            set { _dsPasta = value; }
        }

        /// <summary>
        /// Column name matches the property, and the DataReference names MProcesso and its
        /// dsNomeRito member.
        /// </summary>
        [ColumnAttributes("dsTituloProcesso", typeof(string))]
        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsTituloProcesso {
            get { return _dsTituloProcesso; }
            set { _dsTituloProcesso = value; }
        }

        [ColumnAttributes("dsPoloAtivo", typeof(string))]
        public string dsPoloAtivo {
            get { return _dsPoloAtivo; }
            set { _dsPoloAtivo = value; }
        }

        [ColumnAttributes("dsPoloPassivo", typeof(string))]
        public string dsPoloPassivo {
            get { return _dsPoloPassivo; }
            set { _dsPoloPassivo = value; }
        }

        [ColumnAttributes("dsSituacao", typeof(string))]
        public string dsSituacao {
            get { return _dsSituacao; }
            set { _dsSituacao = value; }
        }

        /// <summary>
        /// The property is dtExecucao but the column name given is dtMesAno, so anything matching
        /// by column name must use dtMesAno.
        /// </summary>
        [ColumnAttributes("dtMesAno", typeof(DateTime))]
        public DateTime dtExecucao {
            get { return _dtExecucao; }
            set { _dtExecucao = value; }
        }

        #endregion Attributes
    }

    /// <summary>
	///     Auto generated implementation of the MFluxoDeCaixa interface.<br></br>
	///     
	/// </summary>
	[Serializable]
	public class MFluxoDeCaixa :
        MBITemplateBase {
        #region Attributes
        /// <summary>
        /// Null until assigned: the container starts with no array at all, not an empty one, so
        /// readers of Items must handle null.
        /// </summary>
        private MBIFluxoDeCaixa[] _items;

        [NoAutoDataLayerFill]
        public MBIFluxoDeCaixa[] Items {
            get { return _items; }
            set { _items = value; }
        }

        #endregion Attributes
    }


    /// <summary>
    /// Auto generated implementation of the MBIFluxoDeCaixa interface.<br></br>
    /// 
    /// </summary>
    [Serializable]
    public class MBIFluxoDeCaixa : IMessage {

        #region Attributes

        /// <summary>
        /// Only cdContaFinanceira and _dtExecucao start at MinValue here. The four lancamento
        /// amounts and _vlValorBalanco start at 0.
        /// </summary>
        private int _cdContaFinanceira = int.MinValue;
        private string _dsNomeContaFinanceira;
        private string _dsCliente;
        private string _dsNomeCategoria;
        private string _dsNomeCategoriaPai;
        private string _dsArea;
        private decimal _vlValorLancamentoCredito;
        private decimal _vlValorLancamentoDebito;
        private decimal _vlValorLancamentoCreditoAnterior;
        private decimal _vlValorLancamentoDebitoAnterior;
        private decimal _vlValorBalanco;
        private DateTime _dtExecucao = DateTime.MinValue;

        [ColumnAttributes("cdContaFinanceira", typeof(int))]
        public int cdContaFinanceira {
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
        }

        [ColumnAttributes("dsNomeContaFinanceira", typeof(string))]
        public string dsNomeContaFinanceira {
            get { return _dsNomeContaFinanceira; }
            set { _dsNomeContaFinanceira = value; }
        }

        [ColumnAttributes("dsNomeCliente", typeof(string))]
        public string dsCliente {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        [ColumnAttributes("dsNomeArea", typeof(string))]
        public string dsArea {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        [ColumnAttributes("dsNomeCategoria", typeof(string))]
        public string dsNomeCategoria {
            get { return _dsNomeCategoria; }
            set { _dsNomeCategoria = value; }
        }

        [ColumnAttributes("dsNomeCategoriaPai", typeof(string))]
        public string dsNomeCategoriaPai {
            get { return _dsNomeCategoriaPai; }
            set { _dsNomeCategoriaPai = value; }
        }

        [ColumnAttributes("vlValorLancamentoCredito", typeof(decimal))]
        public decimal vlValorLancamentoCredito {
            get { return _vlValorLancamentoCredito; }
            set { _vlValorLancamentoCredito = value; }
        }

        [ColumnAttributes("vlValorLancamentoDebito", typeof(decimal))]
        public decimal vlValorLancamentoDebito {
            get { return _vlValorLancamentoDebito; }
            set { _vlValorLancamentoDebito = value; }
        }

        /// <summary>
        /// Both anterior columns leave out the Lancamento part of the property name:
        /// vlValorCreditoAnterior here and vlValorDebitoAnterior below.
        /// </summary>
        [ColumnAttributes("vlValorCreditoAnterior", typeof(decimal))]
        public decimal vlValorLancamentoCreditoAnterior {
            get { return _vlValorLancamentoCreditoAnterior; }
            set { _vlValorLancamentoCreditoAnterior = value; }
        }

        [ColumnAttributes("vlValorDebitoAnterior", typeof(decimal))]
        public decimal vlValorLancamentoDebitoAnterior {
            get { return _vlValorLancamentoDebitoAnterior; }
            set { _vlValorLancamentoDebitoAnterior = value; }
        }

        /// <summary>
        /// Unlike every other property in this class, vlValorBalanco carries no ColumnAttributes,
        /// so no column name is attached to it and its value is set through this setter.
        /// </summary>
        public decimal vlValorBalanco {
            get { return _vlValorBalanco; }
            set { _vlValorBalanco = value; }
        }

        /// <summary>
        /// dtExecucao is paired with column dtLancamento here, whereas the property of the same
        /// name in MBIFaturamento is paired with dtMesAno.
        /// </summary>
        [ColumnAttributes("dtLancamento", typeof(DateTime))]
        public DateTime dtExecucao {
            get { return _dtExecucao; }
            set { _dtExecucao = value; }
        }

        #endregion Attributes
    }

    /// <summary>
	///     Auto generated implementation of the MMalaDireta interface.<br></br>
	///     
	/// </summary>
	[Serializable]
	public class MMalaDireta :
        MBITemplateBase {
        #region Attributes
        /// <summary>
        /// Same container pattern as MFluxoDeCaixa: the Items array is null until assigned and
        /// carries NoAutoDataLayerFill rather than a column attribute.
        /// </summary>
        private MBIMalaDireta[] _items;

        [NoAutoDataLayerFill]
        public MBIMalaDireta[] Items {
            get { return _items; }
            set { _items = value; }
        }
        #endregion Attributes
    }

    /// <summary>
    /// Auto generated implementation of the MBIMalaDireta interface.<br></br>
    /// 
    /// </summary>
    [Serializable]
    public class MBIMalaDireta : IMessage {

        #region Attributes

        /// <summary>
        /// An int with no initializer, so it starts at 0, not int.MinValue. As an int it holds at
        /// most 2,147,483,647 and keeps no leading zeros.
        /// </summary>
        private int _nrTelefone;
        private string _dsCliente;
        private string _dsSituacao;
        private string _dsTipoCliente;
        private string _dsGrupo;
        /// <summary>
        /// _dsCPF and _dsCNPJ are separate strings, each with its own column, so a row can carry
        /// either, both or neither.
        /// </summary>
        private string _dsCPF;
        private string _dsCNPJ;
        private string _dsLogradouro;
        private string _dsBairro;
        private string _dsCidade;
        private string _dsEstado;
        private string _dsCEP;
        private string _dsPais;
        private string _dsNomeContato;
        private string _dsEmailContato;

        [ColumnAttributes("nrTelefone", typeof(int))]
        public int nrTelefone {
            get { return _nrTelefone; }
            set { _nrTelefone = value; }
        }

        [ColumnAttributes("dsNomeCliente", typeof(string))]
        public string dsCliente {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        [ColumnAttributes("dsGrupo", typeof(string))]
        public string dsGrupo {
            get { return _dsGrupo; }
            set { _dsGrupo = value; }
        }

        [ColumnAttributes("dsSituacao", typeof(string))]
        public string dsSituacao {
            get { return _dsSituacao; }
            set { _dsSituacao = value; }
        }

        [ColumnAttributes("dsTipoCliente", typeof(string))]
        public string dsTipoCliente {
            get { return _dsTipoCliente; }
            set { _dsTipoCliente = value; }
        }

        [ColumnAttributes("dsCPF", typeof(string))]
        public string dsCPF {
            get { return _dsCPF; }
            set { _dsCPF = value; }
        }

        [ColumnAttributes("dsCNPJ", typeof(string))]
        public string dsCNPJ {
            get { return _dsCNPJ; }
            set { _dsCNPJ = value; }
        }

        [ColumnAttributes("dsLogradouro", typeof(string))]
        public string dsLogradouro {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }

        [ColumnAttributes("dsBairro", typeof(string))]
        public string dsBairro {
            get { return _dsBairro; }
            set { _dsBairro = value; }
        }

        [ColumnAttributes("dsCidade", typeof(string))]
        public string dsCidade {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        [ColumnAttributes("dsEstado", typeof(string))]
        public string dsEstado {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }

        [ColumnAttributes("dsCEP", typeof(string))]
        public string dsCEP {
            get { return _dsCEP; }
            set { _dsCEP = value; }
        }

        [ColumnAttributes("dsPais", typeof(string))]
        public string dsPais {
            get { return _dsPais; }
            set { _dsPais = value; }
        }

        [ColumnAttributes("dsNomeContato", typeof(string))]
        public string dsNomeContato {
            get { return _dsNomeContato; }
            set { _dsNomeContato = value; }
        }

        [ColumnAttributes("dsEmailContato", typeof(string))]
        public string dsEmailContato {
            get { return _dsEmailContato; }
            set { _dsEmailContato = value; }
        }
        #endregion Attributes
    }

    /// <summary>
    /// Container for MBIPautaAudiencia rows, following the pattern of MFluxoDeCaixa and
    /// MMalaDireta: it derives from MBITemplateBase and exposes an Items array that is null until
    /// assigned.
    /// </summary>
    [Serializable]
    public class MPautaAudienciaBI :
        MBITemplateBase
    {
        #region Attributes

        private MBIPautaAudiencia[] _items;

        [NoAutoDataLayerFill]
        public MBIPautaAudiencia[] Items
        {
            get { return _items; }
            set { _items = value; }
        }

        #endregion Attributes
    }
    /// <summary>
    /// Extends MBIAgenda instead of implementing IMessage directly and adds two string fields. Only
    /// dsNomeForo carries a ColumnAttributes.
    /// </summary>
    [Serializable]
    public class MBIPautaAudiencia :
        MBIAgenda
    {
        #region Attributes
        private string _dsNomeForo;
        private string _dsNomeParte;

        [ColumnAttributes("dsNomeForo", typeof(string))]
        public string dsNomeForo
        {
            get { return _dsNomeForo; }
            set { _dsNomeForo = value; }
        }
        /// <summary>
        /// Carries no ColumnAttributes, unlike dsNomeForo above, so no column name is attached and
        /// its value comes through this setter.
        /// </summary>
        public string dsNomeParte
        {
            get { return _dsNomeParte; }
            set { _dsNomeParte = value; }
        }
        #endregion Attributes
    }
}
