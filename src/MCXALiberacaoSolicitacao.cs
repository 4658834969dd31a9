/*
 * Extends the TCXALiberacaoSolicitacao row from MCXALiberacaoSolicitacaoBase with display values
 * taken from four related messages. Each Join attribute pairs one base code with a key column of
 * another message as a left outer join. Each DataReference property names the column it reads from
 * that joined message. nrTipoSolicitacaoText has no setter and computes its text from the joined
 * type.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

using DataTable = System.Data.DataTable;

namespace TORMETO.LawOffice.Messages
{
    #region Classe

    [Serializable]
    [Join(typeof(TORMETO.LawOffice.Messages.MCXALiberacaoSolicitacao), "cdContaFinanceira", JoinType.LeftOuter, typeof(TORMETO.LawOffice.Messages.MMONContaFinanceira), "cdContaFinanceira")]
    [Join(typeof(TORMETO.LawOffice.Messages.MCXALiberacaoSolicitacao), "cdFuncionarioLiberacao", JoinType.LeftOuter, typeof(TORMETO.LawOffice.Messages.MFuncionarioSimples), "cdFuncionario")]
    [Join( typeof( TORMETO.LawOffice.Messages.MCXALiberacaoSolicitacao ), "cdFormaPagamento", JoinType.LeftOuter, typeof( TORMETO.LawOffice.Messages.MSISFormaPagamento ), "cdFormaPagamento" )]
    [Join(typeof(TORMETO.LawOffice.Messages.MCXALiberacaoSolicitacao), "cdSolicitacao", JoinType.LeftOuter, typeof(TORMETO.LawOffice.Messages.MCXASolicitacao), "cdSolicitacao")]
    public class MCXALiberacaoSolicitacao : MCXALiberacaoSolicitacaoBase
    {
        #region Propriedades

        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionarioLiberacao { get; set; }

        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsContaFinanceira { get; set; }
        
        [DataReference(typeof(MSISFormaPagamento), "dsFormaPagamento")]
        public string dsFormaPagamento { get; set; }

        [DataReference(typeof(MCXASolicitacao), "nrTipoSolicitacao")]
        public TipoCXASolicitacao nrTipoSolicitacao
        {
            get { return _nrTipoSolicitacao; }
            set { _nrTipoSolicitacao = value; }
        }
        /// <summary>
        /// Starts at TipoCXASolicitacao.None, which a new instance keeps until the property is
        /// assigned.
        /// </summary>
        TipoCXASolicitacao _nrTipoSolicitacao = TipoCXASolicitacao.None;

        [NoAutoDataLayerFill()]
        public string nrTipoSolicitacaoText
        {
            // Passes the enum type and the current member's name, for example "None" on a fresh
            // instance, to BindListObject.Translate and returns the text it gives back.
            get { return BindListObject.Translate(typeof(TipoCXASolicitacao), nrTipoSolicitacao.ToString()); }
        }
        #endregion
    }

    #endregion
}
