/*
 * Holds the columns of one TProcessoExpectativaReivindicacao row as a serializable message, with
 * cdProcessoExpectativaReivindicacao as its identity key. The columns cover case and cause ids,
 * requested and provisioned amounts each with a currency, an ExpectavivaReivindicacao value, two
 * dates, a situation, change data and several classification fields. Every field starts at a
 * sentinel (Int32.MinValue, DateTime.MinValue, -1, None, Moeda.Real, false or null) except
 * _nrSituacao, which takes its enum's zero value. dsSituacao and the Text properties at the end
 * turn enum values into display strings on each read and have no setters.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Helpers;
using System;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcessoExpectativaReivindicacao")]
    public class MProcessoExpectativaReivindicacaoBase : IMessage
    {
        #region Atributos
        #region cdProcessoExpectativaReivindicacao -- esta é campo de incremento interno
        int _cdProcessoExpectativaReivindicacao = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdProcessoExpectativaReivindicacao
        {
            get { return _cdProcessoExpectativaReivindicacao; }
            set { _cdProcessoExpectativaReivindicacao = value; }
        }
        #endregion
        /// <summary>
        /// Passes the name of the current _nrSituacao to
        /// EnumHelper&lt;eSituacaoDePedido&gt;.GetEnumDescription and returns the result. It is
        /// computed on each read, with no backing field.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsSituacao
        {
            get { return EnumHelper<eSituacaoDePedido>.GetEnumDescription(_nrSituacao.ToString()); }
        }


        #region cdPedidoCausa
        /// <summary>
        /// The derived class joins _MPedidoCausa on this key and fills dsPedidoCausa from that
        /// table. Its Equals also compares this field.
        /// </summary>
        int _cdPedidoCausa = Int32.MinValue;
        public int cdPedidoCausa
        {
            get { return _cdPedidoCausa; }
            set { _cdPedidoCausa = value; }
        }
        #endregion
        #region cdProcesso
        int _cdProcesso = Int32.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        #endregion
        #region vlSolicitado
        /// <summary>
        /// Amounts start at -1 so that unassigned stays apart from zero; vlContigenciado does the
        /// same.
        /// </summary>
        decimal _vlSolicitado = -1;
        public decimal vlSolicitado
        {
            get { return _vlSolicitado; }
            set { _vlSolicitado = value; }
        }
        #endregion
        #region vlContigenciado
        decimal _vlContigenciado = -1;
        public decimal vlContigenciado
        {
            get { return _vlContigenciado; }
            set { _vlContigenciado = value; }
        }
        #endregion
        #region nrPorcentagemExito
        /// <summary>
        /// Starts at None, and nrPorcentagemExitoText translates whatever value it holds.
        /// </summary>
        ExpectavivaReivindicacao _nrPorcentagemExito = ExpectavivaReivindicacao.None;
        public ExpectavivaReivindicacao nrPorcentagemExito
        {
            get { return _nrPorcentagemExito; }
            set { _nrPorcentagemExito = value; }
        }
        #endregion
        #region dtDataConstituicao
        /// <summary>
        /// DateTime.MinValue is the starting value of both dates here.
        /// </summary>
        DateTime _dtDataConstituicao = DateTime.MinValue;
        public DateTime dtDataConstituicao
        {
            get { return _dtDataConstituicao; }
            set { _dtDataConstituicao = value; }
        }
        #endregion
        #region dtDataVencimento
        DateTime _dtDataVencimento = DateTime.MinValue;
        public DateTime dtDataVencimento
        {
            get { return _dtDataVencimento; }
            set { _dtDataVencimento = value; }
        }
        #endregion
        #region nrMoedaSolicitado
        Moeda _nrMoedaSolicitado = Moeda.Real;
        public Moeda nrMoedaSolicitado
        {
            get { return _nrMoedaSolicitado; }
            set { _nrMoedaSolicitado = value; }
        }
        #endregion
        #region nrMoedaContigenciado
        /// <summary>
        /// Both currencies default to Moeda.Real rather than to a None value.
        /// </summary>
        Moeda _nrMoedaContigenciado = Moeda.Real;
        public Moeda nrMoedaContigenciado
        {
            get { return _nrMoedaContigenciado; }
            set { _nrMoedaContigenciado = value; }
        }
        #endregion
        #region dsJustificativaPedido
        string _dsJustificativaPedido = null;
        /// <summary>
        /// Explica toda diferença entre o valor pedido e o reconhecido
        /// </summary>
        public string dsJustificativaPedido
        {
            get { return _dsJustificativaPedido; }
            set { _dsJustificativaPedido = value; }
        }
        #endregion
        #region nrSituacao
        /// <summary>
        /// Has no initializer, so it starts at the zero value of eSituacaoDePedido, and dsSituacao
        /// describes that value until another one is set.
        /// </summary>
        eSituacaoDePedido _nrSituacao;
        public eSituacaoDePedido nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        #endregion
        #region dsMotivo da mudanca do pedido
        string _changeReason = null;
        public string changeReason
        {
            get { return _changeReason; }
            set { _changeReason = value; }
        }
        #endregion
        #region changeId
        /// <summary>
        /// A plain int with no logic here; like the other ids, it starts at Int32.MinValue.
        /// </summary>
        int _changeId = Int32.MinValue;
        public int changeId
        {
            get { return _changeId; }
            set { _changeId = value; }
        }
        #endregion
        #region nrEnvolvimento
        /// <summary>
        /// Starts at Polo.None. Like nrRecorrencia and nrReparacao, it stays None until assigned.
        /// </summary>
        Polo _nrEnvolvimento = Polo.None;
        public Polo nrEnvolvimento
        {
            get { return _nrEnvolvimento; }
            set { _nrEnvolvimento = value; }
        }
        #endregion
        #region isLiquido
        Boolean _isLiquido = false;
        public Boolean isLiquido
        {
            get { return _isLiquido; }
            set { _isLiquido = value; }
        }
        #endregion
        #region nrRecorrencia
        TipoDeRecorrencia _nrRecorrencia = TipoDeRecorrencia.None;
        public TipoDeRecorrencia nrRecorrencia
        {
            get { return _nrRecorrencia; }
            set { _nrRecorrencia = value; }
        }
        #endregion
        #region isLiminar
        Boolean _isLiminar = false;
        public Boolean isLiminar
        {
            get { return _isLiminar; }
            set { _isLiminar = value; }
        }
        #region cdMotivoDePedir
        /// <summary>
        /// The derived MProcessoExpectativaReivindicacao left-joins MMotivoDePedir on this key to
        /// fill dsMotivoDePedir.
        /// </summary>
        int _cdMotivoDePedir = Int32.MinValue;
        //Number(10), Key
        public int cdMotivoDePedir
        {
            get { return _cdMotivoDePedir; }
            set { _cdMotivoDePedir = value; }
        }
        #endregion
        #region nrReparacao
        TipoReparacao _nrReparacao = TipoReparacao.None;
        public TipoReparacao nrReparacao
        {
            get { return _nrReparacao; }
            set { _nrReparacao = value; }
        }
        #endregion
        
        #endregion
        
        #endregion
        #region Propriedades sem BD
        /// <summary>
        /// Each Text property passes an enum value's name, such as "None" or "Real", with its enum
        /// type to BindListObject.Translate. Each reads the current field every time, so it follows
        /// later changes without any refresh.
        /// </summary>
        [NoAutoDataLayerFill]
        public String nrPorcentagemExitoText
        {
            get { return BindListObject.Translate(typeof(ExpectavivaReivindicacao), nrPorcentagemExito.ToString()); }
        }
        [NoAutoDataLayerFill]
        public String nrMoedaSolicitadoText
        {
            get { return BindListObject.Translate(typeof(Moeda), nrMoedaSolicitado.ToString()); }
        }
        [NoAutoDataLayerFill]
        public String nrMoedaContigenciadoText
        {
            get { return BindListObject.Translate(typeof(Moeda), nrMoedaContigenciado.ToString()); }
        }        
        #endregion

    }
}
