/*
 * Extends MCXASolicitacaoBase with the descriptive columns shown in the request grid. The Join
 * attributes link each request to its situation, its financial account and three employee roles,
 * and each DataReference property reads one column from the type of its join. Properties marked
 * NoAutoDataLayerFill are skipped by the automatic data layer, so they stay null or int.MinValue
 * until other code sets them. The two Text properties turn enum values into display text.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    ///     MCXA_SOLICITACAO -  - 
    /// </summary>
    [Serializable]
    [Join(typeof(MCXASolicitacao), "cdSituacaoSolicitacao", JoinType.Inner, typeof(MCXASituacaoSolicitacao), "cdSituacaoSolicitacao")]
    [Join(typeof(MCXASolicitacao), "cdContaFinanceira",     JoinType.Inner, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [Join(typeof(MCXASolicitacao), "cdFuncionarioFavorecido", JoinType.Inner, typeof(MFuncionarioSimples), "cdFuncionario")]
    [Join(typeof(MCXASolicitacao), "cdFuncionarioTransacao", JoinType.Inner, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MCXASolicitacao), "cdFuncionarioAprovador", JoinType.Outer, typeof(_MFuncionarioBase1), "cdFuncionario")]

    public class MCXASolicitacao : MCXASolicitacaoBase
    {
        /// <summary>
        /// The favored, transaction and approver names all read dsNome, but each from a different
        /// join type, so each name comes from the join on its own employee key column.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionarioFavorecido
        {
            get;
            set;
        }

        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioTransacao
        {
            get;
            set;
        }

        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsContaFinanceira
        {
            get;
            set;
        }

        [DataReference(typeof(MCXASituacaoSolicitacao), "dsSituacaoSolicitacao")]
        public string dsSituacaoSolicitacao
        {
            get;
            set;
        }

        /// <summary>
        /// The approver join is the only outer join here, so this name may stay empty while no
        /// employee row matches cdFuncionarioAprovador.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase1), "dsNome")]
        public string dsNomeFuncionarioAprovador
        {
            get;
            set;
        }

        /// <summary>
        /// The client, contract and process fields from here down are not filled by the automatic
        /// data layer; they hold values only after other code sets them.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeCliente
        {
            get;
            set;
        }

        [NoAutoDataLayerFill]
        public string dsTituloContrato
        {
            get;
            set;
        }

        [NoAutoDataLayerFill]
        public string dsTituloProcesso
        {
            get;
            set;
        }

        /// <summary>
        /// int.MinValue marks the contract as not set, the same sentinel the other message classes
        /// use for unset codes.
        /// </summary>
        private int _cdContrato = int.MinValue;
        [NoAutoDataLayerFill]
        public int cdContrato
        {
            get
            {
                return this._cdContrato;
            }
            set
            {
                this._cdContrato = value;
            }
        }

        private int _cdProcesso = int.MinValue;
        [NoAutoDataLayerFill]
        public int cdProcesso
        {
            get
            {
                return this._cdProcesso;
            }
            set
            {
                this._cdProcesso = value;
            }
        }

        #region ExibeNaGrid
        /// <summary>
        /// Translate receives the enum type and the string form of nrTipoSolicitacao and returns
        /// its display text; the property has no setter and is recomputed on each read.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrTipoSolicitacaoText
        {
            get
            { 
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(
                        typeof(TipoCXASolicitacao), nrTipoSolicitacao.ToString()); 
            }
        }

        [NoAutoDataLayerFill]
        public string cdSituacaoSolicitacaoText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(
                        typeof(SituacaoCXASolicitacao), cdSituacaoSolicitacao.ToString());
            }
        }
        #endregion
    }
}
