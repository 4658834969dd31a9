/*
 * Represents one row of the closing data, which the data layer loads only when an inner join on
 * cdLancamentoFinanceiro finds a matching financial entry. The cdAgrupamento and nrAprovacao
 * values come from that entry. The value and date live in the inherited vlValor and dtInicioValor,
 * and the interface members expose them under other names. Rows that share an agrupamento are
 * linked through Grupo, which callers must fill before GrupoSelecionado can read the selection
 * across the whole group.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [Join(typeof(MMONFechamentoOnline), "cdLancamentoFinanceiro", JoinType.Inner, typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro")]
    [Serializable()]
    public class MMONFechamentoDespesaOnlineAdiantamentoDespesa : MMONFechamentoDespesaOnlineEvento, IMONLancamentoAgrupamento, ICloneable
    {
        /// <summary>
        /// Int32.MinValue marks a row with no key loaded yet; the same sentinel is used for
        /// cdAgrupamento to mean "not grouped".
        /// </summary>
        private int _cdLancamentoFinanceiro = Int32.MinValue;
        public int cdLancamentoFinanceiro
        {
            get { return _cdLancamentoFinanceiro; }
            set { _cdLancamentoFinanceiro = value; }
        }

        private int _cdAgrupamento = Int32.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro), "cdAgrupamento")]
        public int cdAgrupamento
        {
            get { return _cdAgrupamento; }
            set { _cdAgrupamento = value; }
        }

        private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;
        [DataReference(typeof(MMONLancamentoFinanceiro), "nrAprovacao")]
        public AprovacaoLancamentoFinanceiro nrAprovacao
        {
            get { return _nrAprovacao; }
            set { _nrAprovacao = value; }
        }
        
        /// <summary>
        /// The data layer never fills this array, so it stays null until a caller assigns the
        /// group's rows. Whether this row belongs in its own Grupo is up to that caller.
        /// </summary>
        private MMONFechamentoDespesaOnlineAdiantamentoDespesa[] _Grupo;
        [NoAutoDataLayerFill()]
        public MMONFechamentoDespesaOnlineAdiantamentoDespesa[] Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        #region IMONLancamentoAgrupamento Members

        /// <summary>
        /// vlValorLancamento and vlValorLiquidoNaoNulo both read and write the same inherited
        /// vlValor, so setting either one changes the other and the display properties built on
        /// vlValor.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorLancamento 
        {
            get { return this.vlValor; }
            set { this.vlValor = value; }
        }
        
        [NoAutoDataLayerFill()]
        public decimal vlValorLiquidoNaoNulo 
        {
            get { return this.vlValor; }
            set { this.vlValor = value; }
        }

        [NoAutoDataLayerFill()]
        public DateTime dtLancamento 
        {
            get { return this.dtInicioValor; }
            set { this.dtInicioValor = value; }
        }


        #endregion

        /// <summary>
        /// Example: cdAgrupamento 7 with a Grupo of three rows, one of them unselected, gives
        /// false. An empty Grupo gives true. With no agrupamento or a null Grupo, the row's own
        /// Selecionado is returned instead.
        /// </summary>
        [NoAutoDataLayerFill()]
        public bool GrupoSelecionado
        {
            get
            {
                if (cdAgrupamento != Int32.MinValue && this._Grupo != null)
                {
                    foreach (MMONFechamentoDespesaOnlineAdiantamentoDespesa evento in Grupo)
                    {
                        if (!evento.Selecionado)
                        { return false; }
                    }
                    return true;
                }
                else
                {
                    return this.Selecionado;
                }
            }
        }
        
        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, so the clone shares this row's Grupo array
            // instance.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
