/*
 * Holds one value line of a decision, mapped to table TProcessoDecisaoValor with
 * cdProcessoDecisaoValor as its identity key. It ties a cdProcessoDecisao to a
 * cdProcessoExpectativaReivindicacao record. The stored part is the result, the deferred amount
 * and its currency, a justification and a situation. The requested and provisioned amounts with
 * their currencies, and the inAlterado flag, are flagged NoAutoDataLayerFill. The three display
 * strings are rebuilt from the current fields on every read.
 */
#region Usings

using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

#endregion

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcessoDecisaoValor")]
    public class MProcessoDecisaoValor : IMessage
    {
        #region Atributos

        #region cdProcessoDecisaoValor -- esta é campo de incremento interno
        int _cdProcessoDecisaoValor = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdProcessoDecisaoValor
        {
            get { return _cdProcessoDecisaoValor; }
            set { _cdProcessoDecisaoValor = value; }
        }
        #endregion

        #region inAlterado
        /// <summary>
        /// Starts false, and nothing in this class sets it.
        /// </summary>
        bool _inAlterado = false;
        [NoAutoDataLayerFill]
        public bool inAlterado
        {
            get { return _inAlterado; }
            set { _inAlterado = value; }
        }
        #endregion
        #region cdProcessoDecisao
        int _cdProcessoDecisao = Int32.MinValue;
        public int cdProcessoDecisao
        {
            get { return _cdProcessoDecisao; }
            set { _cdProcessoDecisao = value; }
        }
        #endregion
        #region cdProcessoExpectativaReivindicacao
        int _cdProcessoExpectativaReivindicacao = Int32.MinValue;
        public int cdProcessoExpectativaReivindicacao
        {
            get { return _cdProcessoExpectativaReivindicacao; }
            set { _cdProcessoExpectativaReivindicacao = value; }
        }
        #endregion
        #region nrExitoPerda
        ValorApuradoExitoPerda _nrExitoPerda = ValorApuradoExitoPerda.None;
        public ValorApuradoExitoPerda nrExitoPerda
        {
            get { return _nrExitoPerda; }
            set { _nrExitoPerda = value; }
        }
        #endregion
        [NoAutoDataLayerFill]
        public String nrExitoPerdaText
        {
            get { return BindListObject.Translate(typeof(ValorApuradoExitoPerda), nrExitoPerda.ToString()); }
        }
        #region vlDeferido
        /// <summary>
        /// -1 is the starting value of every amount here, which keeps an unassigned amount apart
        /// from zero.
        /// </summary>
        decimal _vlDeferido = -1;
        public decimal vlDeferido
        {
            get { return _vlDeferido; }
            set { _vlDeferido = value; }
        }
        #endregion
        #region nrMoeda
        /// <summary>
        /// Defaults to Moeda.Real, as do both flagged currency fields below.
        /// </summary>
        Moeda _nrMoeda = Moeda.Real;
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }
        #endregion


        #region vlContigenciado
        decimal _vlContigenciado = -1;
        [NoAutoDataLayerFill]
        public decimal vlContigenciado
        {
            get { return _vlContigenciado; }
            set { _vlContigenciado = value; }
        }
        #endregion

        #region vlSolicitado
        decimal _vlSolicitado = -1;
        [NoAutoDataLayerFill]
        public decimal vlSolicitado
        {
            get { return _vlSolicitado; }
            set { _vlSolicitado = value; }
        }
        #endregion
        #region nrMoedaContigenciado
        Moeda _nrMoedaContigenciado = Moeda.Real;
        [NoAutoDataLayerFill]
        public Moeda nrMoedaContigenciado
        {
            get { return _nrMoedaContigenciado; }
            set { _nrMoedaContigenciado = value; }
        }
        #endregion
        #region nrMoedaSolicitado
        Moeda _nrMoedaSolicitado = Moeda.Real;
        [NoAutoDataLayerFill]
        public Moeda nrMoedaSolicitado
        {
            get { return _nrMoedaSolicitado; }
            set { _nrMoedaSolicitado = value; }
        }
        #endregion


        /// <summary>
        /// Reads the backing field _nrMoeda directly. The result is the same as reading through
        /// nrMoeda, because that property does no extra work.
        /// </summary>
        [NoAutoDataLayerFill]
        public String nrMoedaText
        {
            get { return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString()); }
        }
        /// <summary>
        /// Looks up the currency code from MoedaSigla by the name of nrMoeda and joins it straight
        /// onto vlDeferido, with no space between. The amount is formatted with thousands grouping
        /// and two decimals. For vlDeferido 1234.5, the number part is 1,234.50 in a culture that
        /// groups with commas; the separators follow the current culture.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsValorDeferido
        {
            get { return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), vlDeferido); }
        }

        #region dsJustificativaPedido
        string _dsJustificativaPedido = null;
        public string dsJustificativaPedido
        {
            get { return _dsJustificativaPedido; }
            set { _dsJustificativaPedido = value; }
        }
        #endregion
        #region nrSituacao
        /// <summary>
        /// Has no initializer, so it starts at the zero value of eSituacaoDePedido.
        /// </summary>
        eSituacaoDePedido _nrSituacao;
        public eSituacaoDePedido nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        #endregion
        #endregion
    }
}
