/*
 * Declares three serializable messages. MRelatorioDeComissionamentoBI derives from MBITemplateBase
 * and holds MBIRelatorioDeComissionamento rows in an Items array marked NoAutoDataLayerFill. The
 * row class pairs every property with a column through ColumnAttributes. The filter message
 * MFiletroRelatorioDeComissionamentoBI marks every property NoAutoDataLayerFill and attaches no
 * column names. In the row and filter classes, int and DateTime fields start at MinValue so an
 * unset value can be told apart. The filter's vlRedutorCalculoPercentual starts at
 * decimal.MinValue, while the row's decimal amounts start at zero.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using System.Web.Services;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The Items array starts null, not empty, so code reading it before assignment must handle
    /// null.
    /// </summary>
    [Serializable]
    public class MRelatorioDeComissionamentoBI :
        MBITemplateBase
    {
        #region Attributes
        private MBIRelatorioDeComissionamento[] _items;

        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public MBIRelatorioDeComissionamento[] Items
        {
            get { return _items; }
            set { _items = value; }
        }

        #endregion Attributes
    }

    /// <summary>
    /// Each property carries a ColumnAttributes whose name equals the property name, except
    /// dsFuncionario, which is paired with dsNome.
    /// </summary>
    [Serializable]
    public class MBIRelatorioDeComissionamento :
        IMessage
    {
        #region Attributes
        /// <summary>
        /// cdCliente, nrFormaPagamento and nrTipodeFechamento start at int.MinValue, and dtEmissao,
        /// dtVencimento and dtPagamento start at DateTime.MinValue. Comparing against these tells
        /// an unset value from a real 0 or a real date. The decimal amounts have no such sentinel
        /// and start at 0.
        /// </summary>
        private int _cdCliente = int.MinValue;
        private string _dsFuncionario;
        private string _dsCliente;
        private string _dsCidade;
        private string _dsEstado;
        private string _dsCPFCNPJ;
        private string _dsTituloProcesso;
        private string _dsTipoComissao;
        private decimal _vlPercentualOUValor;
        private string _dsNumeroNH;
        private DateTime _dtEmissao = DateTime.MinValue;
        private decimal _vlBruto;
        private decimal _vlLiquido;
        private decimal _vlImposto;
        private decimal _vlParcela;
        private DateTime _dtVencimento = DateTime.MinValue;
        private DateTime _dtPagamento = DateTime.MinValue;
        private decimal _vlParcelaPago;
        private int _nrFormaPagamento = int.MinValue;
        private int _nrTipodeFechamento = int.MinValue;
        private decimal _vlBaseComissao;
        private decimal _vlComissao;

        /// <summary>
        /// The column name is dsNome, not dsFuncionario, so matching by column name must use
        /// dsNome.
        /// </summary>
        [ColumnAttributes("dsNome", typeof(string))]
        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        [ColumnAttributes("cdCliente", typeof(int))]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        [ColumnAttributes("dsCliente", typeof(string))]
        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        [ColumnAttributes("dsCidade", typeof(string))]
        public string dsCidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        [ColumnAttributes("dsEstado", typeof(string))]
        public string dsEstado
        {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }

        [ColumnAttributes("dsCPFCNPJ", typeof(string))]
        public string dsCPFCNPJ
        {
            get { return _dsCPFCNPJ; }
            set { _dsCPFCNPJ = value; }
        }

        [ColumnAttributes("dsTituloProcesso", typeof(string))]
        public string dsTituloProcesso
        {
            get { return _dsTituloProcesso; }
            set { _dsTituloProcesso = value; }
        }

        [ColumnAttributes("dsTipoComissao", typeof(string))]
        public string dsTipoComissao
        {
            get { return _dsTipoComissao; }
            set { _dsTipoComissao = value; }
        }

        [ColumnAttributes("vlPercentualOUValor", typeof(decimal))]
        public decimal vlPercentualOUValor
        {
            get { return _vlPercentualOUValor; }
            set { _vlPercentualOUValor = value; }
        }

        [ColumnAttributes("dsNumeroNH", typeof(string))]
        public string dsNumeroNH
        {
            get { return _dsNumeroNH; }
            set { _dsNumeroNH = value; }
        }

        [ColumnAttributes("dtEmissao", typeof(DateTime))]
        public DateTime dtEmissao
        {
            get { return _dtEmissao; }
            set { _dtEmissao = value; }
        }

        [ColumnAttributes("vlBruto", typeof(decimal))]
        public decimal vlBruto
        {
            get { return _vlBruto; }
            set { _vlBruto = value; }
        }

        [ColumnAttributes("vlLiquido", typeof(decimal))]
        public decimal vlLiquido
        {
            get { return _vlLiquido; }
            set { _vlLiquido = value; }
        }

        [ColumnAttributes("vlImposto", typeof(decimal))]
        public decimal vlImposto
        {
            get { return _vlImposto; }
            set { _vlImposto = value; }
        }

        [ColumnAttributes("vlParcela", typeof(decimal))]
        public decimal vlParcela
        {
            get { return _vlParcela; }
            set { _vlParcela = value; }
        }

        [ColumnAttributes("vlParcelaPago", typeof(decimal))]
        public decimal vlParcelaPago
        {
            get { return _vlParcelaPago; }
            set { _vlParcelaPago = value; }
        }

        [ColumnAttributes("vlBaseComissao", typeof(decimal))]
        public decimal vlBaseComissao
        {
            get { return _vlBaseComissao; }
            set { _vlBaseComissao = value; }
        }

        [ColumnAttributes("vlComissao", typeof(decimal))]
        public decimal vlComissao
        {
            get { return _vlComissao; }
            set { _vlComissao = value; }
        }

        /// <summary>
        /// Both dates below default to DateTime.MinValue, so a row with no payment yet still
        /// returns a DateTime, one equal to MinValue.
        /// </summary>
        [ColumnAttributes("dtVencimento", typeof(DateTime))]
        public DateTime dtVencimento
        {
            get { return _dtVencimento; }
            set { _dtVencimento = value; }
        }

        [ColumnAttributes("dtPagamento", typeof(DateTime))]
        public DateTime dtPagamento
        {
            get { return _dtPagamento; }
            set { _dtPagamento = value; }
        }

        [ColumnAttributes("nrFormaPagamento", typeof(int))]
        public int nrFormaPagamento
        {
            get { return _nrFormaPagamento; }
            set { _nrFormaPagamento = value; }
        }

        [ColumnAttributes("nrTipodeFechamento", typeof(int))]
        public int nrTipodeFechamento
        {
            get { return _nrTipodeFechamento; }
            set { _nrTipodeFechamento = value; }
        }

        #endregion Attributes
    }

    /// <summary>
    /// Every property carries NoAutoDataLayerFill and none carries ColumnAttributes. Several
    /// property names differ from their backing fields: dtInicial and _dataInicial, dtFinal and
    /// _dataFinal, dsBaseCalculo and _baseCaluclo, dsPeriodoConsiderado and _periodoConsiderado,
    /// TipoDeFechamento and _nrTipoDeFechamento.
    /// </summary>
    [Serializable]
    public class MFiletroRelatorioDeComissionamentoBI :
        IMessage
    {
        #region Attributes
        /// <summary>
        /// Both date bounds start at DateTime.MinValue and cdCliente at int.MinValue. Code reading
        /// the filter can compare against these to see which criteria were actually set.
        /// </summary>
        private DateTime _dataInicial = DateTime.MinValue;
        private DateTime _dataFinal = DateTime.MinValue;
        private int _cdCliente = int.MinValue;
        /// <summary>
        /// Null until assigned. A null array and an empty array are distinct states for any code
        /// reading TipoDeFechamento.
        /// </summary>
        private TipoDeFechamento[] _nrTipoDeFechamento;
        private string _baseCaluclo;
        private string _periodoConsiderado;
        /// <summary>
        /// Starts at decimal.MinValue rather than 0, so an explicit 0 can be distinguished from no
        /// value given.
        /// </summary>
        private decimal _vlRedutorCalculoPercentual = decimal.MinValue;

        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        /// <summary>
        /// The property has the same name as its element type TipoDeFechamento. C# allows this and
        /// resolves the name to the type or the property depending on where it is used.
        /// </summary>
        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public TipoDeFechamento[] TipoDeFechamento
        {
            get { return _nrTipoDeFechamento; }
            set { _nrTipoDeFechamento = value; }
        }

        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public DateTime dtInicial
        {
            get { return _dataInicial; }
            set { _dataInicial = value; }
        }

        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public DateTime dtFinal
        {
            get { return _dataFinal; }
            set { _dataFinal = value; }
        }

        /// <summary>
        /// Backed by _baseCaluclo, whose spelling differs from the property name, so searching for
        /// the field by the property's spelling will not find it.
        /// </summary>
        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string dsBaseCalculo
        {
            get { return _baseCaluclo; }
            set { _baseCaluclo = value; }
        }

        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string dsPeriodoConsiderado
        {
            get { return _periodoConsiderado; }
            set { _periodoConsiderado = value; }
        }

        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public decimal vlRedutorCalculoPercentual
        {
            get { return _vlRedutorCalculoPercentual; }
            set { _vlRedutorCalculoPercentual = value; }
        }

        #endregion Attributes
    }

}
