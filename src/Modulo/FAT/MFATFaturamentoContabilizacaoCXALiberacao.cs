/*
 * Extends the accounting query shape to reach the employee behind a cdLiberacao. It repeats the
 * three joins of MFATFaturamentoContabilizacao, then inner-joins MCXALiberacao by cdLiberacao and,
 * from there, MFuncionarioSimples by cdFuncionarioFavorecido.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// MAIS INFORMAÇÕES: CONSULTAR A MESSAGE QUE FOI EXTENDIDA 
    /// </summary>
    [Serializable]
    [Join(typeof(MFATFaturamentoContabilizacao), "cdFaturamentoNota", TORMETO.Framework.Data.JoinType.Inner, typeof(MFATFaturamentoNotaBase), "cdFaturamentoNota")]
    [Join(typeof(MFATFaturamentoContabilizacao), "cdContabilizacaoAgrupamento", TORMETO.Framework.Data.JoinType.Inner, typeof(SIS.MSISContabilizacaoAgrupamento), "cdContabilizacaoAgrupamento")]
    [Join(typeof(MFATFaturamentoNotaBase), "cdPagador", TORMETO.Framework.Data.JoinType.Inner, typeof(MCliente), "cdCliente")]
    [Join(typeof(MFATFaturamentoContabilizacao), "cdLiberacao", TORMETO.Framework.Data.JoinType.Inner, typeof(MCXALiberacao), "cdLiberacao")]
    [Join(typeof(MCXALiberacao), "cdFuncionarioFavorecido", TORMETO.Framework.Data.JoinType.Inner, typeof(MFuncionarioSimples), "cdFuncionario")]
    public class MFATFaturamentoContabilizacaoCXALiberacao : MFATFaturamentoContabilizacao
    {
        [DataReference(typeof(MFuncionarioSimples), "cdFuncionario")]
        public int cdFuncionario
        {
            get;
            set;
        }

        /// <summary>
        /// Kept apart from the inherited dsNome, which holds the payer client's name, because both
        /// values come from a dsNome column on different joined types.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionario
        {
            get;
            set;
        }
    }
}
