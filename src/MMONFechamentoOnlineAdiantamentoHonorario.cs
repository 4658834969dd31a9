/*
 * Extends MMONFechamentoOnlineEvento with cdLancamentoFinanceiro, plus cdAgrupamento and
 * nrAprovacao taken from MMONLancamentoFinanceiro, which is joined by an inner join on
 * cdLancamentoFinanceiro. vlValorLancamento, vlValorLiquidoNaoNulo and dtLancamento are aliases
 * over inherited fields and are kept out of data-layer fill. Grupo holds the other entries of the
 * same group, and GrupoSelecionado reports whether the whole group is selected. Clone returns a
 * shallow copy.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [Join(typeof(MMONFechamentoOnline), 
        "cdLancamentoFinanceiro", 
        TORMETO.Framework.Data.JoinType.Inner, 
        typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro")]
    public class MMONFechamentoOnlineAdiantamentoHonorario
        : MMONFechamentoOnlineEvento, IMONLancamentoAgrupamento, TORMETO.Framework.IMessage, ICloneable
    {
        private int _cdLancamentoFinanceiro = int.MinValue;
        private int _cdAgrupamento = int.MinValue;
        private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;

        /// <summary>
        /// _Grupo stays null until a caller assigns it; while it is null, GrupoSelecionado falls
        /// back to this entry's own Selecionado.
        /// </summary>
        private MMONFechamentoOnlineAdiantamentoHonorario[] _Grupo = null;

        public int cdLancamentoFinanceiro
        {
            get { return this._cdLancamentoFinanceiro; }
            set { _cdLancamentoFinanceiro = value; }
        }

        [DataReference(typeof(MMONLancamentoFinanceiro), "cdAgrupamento")]
        public int cdAgrupamento
        {
            get { return _cdAgrupamento; }
            set { _cdAgrupamento = value; }
        }

        [DataReference(typeof(MMONLancamentoFinanceiro), "nrAprovacao")]
        public AprovacaoLancamentoFinanceiro nrAprovacao
        {
            get { return _nrAprovacao; }
            set { _nrAprovacao = value; }
        }        

        [NoAutoDataLayerFill]
        public MMONFechamentoOnlineAdiantamentoHonorario[] Grupo 
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        /// <summary>
        /// vlValorLancamento and vlValorLiquidoNaoNulo both read and write the same inherited
        /// vlValor, so setting either one changes the other.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlValorLancamento 
        {
            get { return vlValor; }
            set { vlValor = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoNaoNulo
        {
            get { return vlValor; }
            set { vlValor = value; }
        }

        /// <summary>
        /// An alias for the inherited dtInicioValor; reads and writes go straight to that field.
        /// </summary>
        [NoAutoDataLayerFill]
        public DateTime dtLancamento 
        {
            get { return dtInicioValor; }
            set { dtInicioValor = value; }
        }

        [NoAutoDataLayerFill]
        // Este atributo tem o objetivo de informar se esta selecionado para aprovar ou recusar no caso dos lancamentos do Grupo
        public bool GrupoSelecionado
        {
            get
            {
                // The group rule applies only when cdAgrupamento is set and Grupo is assigned: the
                // result is true only if every member has Selecionado true, and an empty array
                // gives true. Example: a group of three with one member unselected gives false.
                if (this.cdAgrupamento != int.MinValue && this._Grupo != null)
                {
                    foreach (MMONFechamentoOnlineAdiantamentoHonorario m in this.Grupo)
                    {
                        if (m.Selecionado == false)
                            return false;
                    }
                    return true;
                }
                return Selecionado; 
            }
        }

        public object Clone()
        {
            // MemberwiseClone copies fields only, so the clone shares the same Grupo array
            // instance with the original.
            return this.MemberwiseClone();
        }
    }
}
