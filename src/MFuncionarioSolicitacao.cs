/*
 * Joins TFuncionario to VCXASolicitacaoAprovador by matching cdFuncionario with cdAprovador, and
 * exposes that row's cdSolicitacao. As an auto-property it defaults to 0, not to the int.MinValue
 * marker the other keys use.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TFuncionario")]
    [Join(typeof(MFuncionarioSolicitacao), "cdFuncionario", JoinType.InnerJoin, typeof(VCXASolicitacaoAprovador), "cdAprovador")]
    public class MFuncionarioSolicitacao : MFuncionarioSimplesBase
    {
        [DataReference(typeof(VCXASolicitacaoAprovador), "cdSolicitacao")]
        public int cdSolicitacao { get; set; }
	}
}
