/*
 * Describes one Pedido row as a Word table nested under MWRDCaso, loaded from
 * TProcessoExpectativaReivindicacao with an inner join to MWRDPedidoCausa on cdPedidoCausa. Its
 * own key is tagged WordTableID and cdProcesso is tagged WordParentTableID, which ties each row to
 * its parent. The amount, currency, success, title and justification properties each pair a
 * WordColumn description with a DataReference to a column. The title alone comes from the joined
 * MWRDPedidoCausa. Decompor passes the instance to a Decompositor of this type and returns its
 * result.
 */
using System;




using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages.WORD {
    [WordTable(dsName = "Pedido", dsTag="Pedido", ParentType = typeof(MWRDCaso), geraFiltro = true)]

    [Serializable]

    [DefaultTableName( "TProcessoExpectativaReivindicacao")]

    [Join(typeof(MWRDProcessoExpectativaReivindicacao), "cdPedidoCausa", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDPedidoCausa), "cdPedidoCausa")]

    public class MWRDProcessoExpectativaReivindicacao: IWRDMessage, TORMETO.Framework.IMessage

    {

        #region  cdProcessoExpectativaReivindicação


        /// <summary>
        /// Starts at int.MinValue rather than 0, so a row whose key was never assigned can be told
        /// apart from one with key 0. The other two codes follow the same rule.
        /// </summary>
        private int _cdProcessoExpectativaReivindicação = int.MinValue; 

        [WordTableID]

        public int cdProcessoExpectativaReivindicação 


        {
    get { return _cdProcessoExpectativaReivindicação; }
    set { _cdProcessoExpectativaReivindicação = value;}
}


        #endregion
  

        #region cdPedidoCausa 
 

        /// <summary>
        /// This is the column the class-level join pairs with MWRDPedidoCausa, and NomeDoPedido is
        /// read from that joined row.
        /// </summary>
        private int _cdPedidoCausa = int.MinValue;  

        public int cdPedidoCausa 


        {
    get { return _cdPedidoCausa; }
    set { _cdPedidoCausa = value;}
}


        #endregion
  

        #region cdProcesso		

        private int _cdProcesso = int.MinValue;
 
        /// <summary>
        /// Marked as the parent key, which links this row to the MWRDCaso named as ParentType on
        /// the class.
        /// </summary>
        [WordParentTableID]

        public int cdProcesso 


        {
    get { return _cdProcesso; }
    set { _cdProcesso = value;}
}


        #endregion




        #region Pedido - Valor Solicitado

        /// <summary>
        /// decimal.MinValue is negative, so the unset state differs from every positive amount the
        /// DecimalPositivo setting describes. Amounts are formatted with two decimal places, as the
        /// samples show.
        /// </summary>
        private decimal _vlSolicitado = decimal.MinValue;

        [WordColumn(dsName = "Valor Solicitado", dsTag = "ValorSolicitado", dsFilterText = "Valor Solicitado", geraFiltro = true
            , dsExampleText1 = "7350,13", dsExampleText2 = "4,11", FilterType = WordColumnAttribute.FilterMethod.porNumero
            , visivelPorPadrao = false, formatacao = WordColumnAttribute.FormatType.duasCasasDecimais
            , numericType = TipoNumerico.DecimalPositivo)]
        [DataReference("vlSolicitado")]
        public decimal vlSolicitado
        {
            get { return _vlSolicitado; }
            set { _vlSolicitado = value; }
        }

        #endregion

        #region Pedido - Moeda do Valor Solicitado

        /// <summary>
        /// Defaults to Moeda.Real when nothing is loaded. Filter options come from the Moeda enum.
        /// </summary>
        private Moeda _nrMoedaSolicitado = Moeda.Real;

        [WordColumn(dsName = "Moeda do valor solicitado", dsTag = "MoedaDoValorSolicitado", dsFilterText = "Moeda do valor solicitado", geraFiltro = true
        , dsExampleText1 = "Real", dsExampleText2 = "Dólar", FilterType = WordColumnAttribute.FilterMethod.porEnum
        , visivelPorPadrao = false, EnumType = typeof(Moeda))]
        [DataReference("nrMoedaSolicitado")]
        public Moeda nrMoedaSolicitado
        {
            get { return _nrMoedaSolicitado; }
            set { _nrMoedaSolicitado = value; }
        }

        #endregion

        #region Pedido - Êxito do Pedido

        /// <summary>
        /// Starts at ExpectavivaReivindicacao.None. Although the column name mentions a percentage,
        /// the property holds an enum member, not a number.
        /// </summary>
        private ExpectavivaReivindicacao _nrPorcentagemExito = ExpectavivaReivindicacao.None;

        [WordColumn(dsName = "Êxito do Pedido", dsTag = "ExitoDoPedido", dsFilterText = "Êxito do Pedido", geraFiltro = true
        , dsExampleText1 = "Possível", dsExampleText2 = "Provável", FilterType = WordColumnAttribute.FilterMethod.porEnum
        , visivelPorPadrao = false, EnumType = typeof(ExpectavivaReivindicacao))]
        [DataReference("nrPorcentagemExito")]
        public ExpectavivaReivindicacao nrPorcentagemExito
        {
            get { return _nrPorcentagemExito; }
            set { _nrPorcentagemExito = value; }
        }

        #endregion
        #region Pedido - Moeda do Valor Contigenciado

        private Moeda _nrMoedaContigenciado = Moeda.Real;

        [WordColumn(dsName = "Moeda do Valor Contigenciado", dsTag = "MoedaContigenciado", dsFilterText = "Moeda do Valor Contigenciado", geraFiltro = true
        , dsExampleText1 = "Real", dsExampleText2 = "Euro", FilterType = WordColumnAttribute.FilterMethod.porEnum
        , visivelPorPadrao = false, EnumType = typeof(Moeda))]
        [DataReference("nrMoedaContigenciado")]
        public Moeda nrMoedaContigenciado
        {
            get { return _nrMoedaContigenciado; }
            set { _nrMoedaContigenciado = value; }
        }

        #endregion

        #region Pedido - Valor Contingenciado

        /// <summary>
        /// Follows the same unset rule and formatting as vlSolicitado. Its currency is the separate
        /// nrMoedaContigenciado, so the two amounts can be in different currencies.
        /// </summary>
        private decimal _vlContigenciado = decimal.MinValue;

        [WordColumn(dsName = "Valor Contingenciado", dsTag = "ValorContingenciado", dsFilterText = "Valor Contingenciado", geraFiltro = true
            , dsExampleText1 = "750,13", dsExampleText2 = "524,91", FilterType = WordColumnAttribute.FilterMethod.porNumero
            , visivelPorPadrao = false, formatacao = WordColumnAttribute.FormatType.duasCasasDecimais
            , numericType = TipoNumerico.DecimalPositivo)]
        [DataReference("vlContigenciado")]
        public decimal vlContigenciado
        {
            get { return _vlContigenciado; }
            set { _vlContigenciado = value; }
        }

        #endregion

        #region Nome do Pedido

        private string _nomeDoPedido;

        /// <summary>
        /// Unlike the money and enum columns, this one is visible by default. It is read from
        /// dsPedidoCausa on the joined MWRDPedidoCausa rather than from this table.
        /// </summary>
        [WordColumn(dsName = "Título", dsTag = "TituloDoPedido", dsFilterText = "Título do Pedido", geraFiltro = true
        , dsExampleText1 = "Benefício - Plano de Saúde", dsExampleText2 = "Férias - Indenização", FilterType = WordColumnAttribute.FilterMethod.porString
        , visivelPorPadrao = true)]
        [DataReferenceAttribute(typeof(MWRDPedidoCausa), "dsPedidoCausa")]
        public string NomeDoPedido
        {
            get { return _nomeDoPedido; }
            set { _nomeDoPedido = value; }
        }

        #endregion

        #region Pedido - Justificativa

        private string _dsJustificativaPedido;

        [WordColumn(dsName = "Justificativa do Pedido", dsTag = "JustificativaDoPedido", dsFilterText = "Justificativa do Pedido", geraFiltro = true
        , dsExampleText1 = "Justificativa 1", dsExampleText2 = "Justificativa 2", FilterType = WordColumnAttribute.FilterMethod.porString
        , visivelPorPadrao = true)]
        [DataReference("dsJustificativaPedido")]
        public string dsJustificativaPedido
        {
            get { return _dsJustificativaPedido; }
            set { _dsJustificativaPedido = value; }
        }

        #endregion

        /// <summary>
        /// Creates a new Decompositor on each call and returns its ResultadoWord for this instance
        /// as it is. Nothing is kept between calls.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDProcessoExpectativaReivindicacao> d = new Decompositor<MWRDProcessoExpectativaReivindicacao>();
            return d.Decompor(this);
        }
    }

}
