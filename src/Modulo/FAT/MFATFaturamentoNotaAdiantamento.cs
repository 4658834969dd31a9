/*
 * Extends MFATFaturamentoNotaAdiantamentoBase with four values taken from other message types:
 * dtCredito from MADTAdiantamento, dsNomeCliente from MCliente, and the dsTitulo of MCLIContrato
 * and of MProcesso. JoinAttribute links each one through the same-named key column. cdAdiantamento
 * uses JoinType.Inner, while cdCliente, cdContrato and cdProcesso use JoinType.Left.
 */
using System;
using System.Xml.XPath;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Modulo.SIS;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable()]
    [JoinAttribute(typeof(MFATFaturamentoNotaAdiantamento), "cdAdiantamento", JoinType.Inner, typeof(MADTAdiantamento), "cdAdiantamento")]
    [JoinAttribute(typeof(MFATFaturamentoNotaAdiantamento), "cdCliente", JoinType.Left, typeof(MCliente), "cdCliente")]
    [JoinAttribute(typeof(MFATFaturamentoNotaAdiantamento), "cdContrato", JoinType.Left, typeof(MCLIContrato), "cdContrato")]
    [JoinAttribute(typeof(MFATFaturamentoNotaAdiantamento), "cdProcesso", JoinType.Left, typeof(MProcesso), "cdProcesso")]
    public class MFATFaturamentoNotaAdiantamento : MFATFaturamentoNotaAdiantamentoBase
    {
        #region Property(ies) Dados Referentes

        /// <summary>
        /// Not nullable, so unless filled it reads default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [DataReferenceAttribute(typeof(MADTAdiantamento), "dtCredito")]
        public DateTime dtCredito { get; set; }

        [DataReferenceAttribute(typeof(MCliente), "dsNome")]
        public string dsNomeCliente { get; set; }

        [DataReferenceAttribute(typeof(MCLIContrato), "dsTitulo")]
        public string dsTituloContrato { get; set; }

        [DataReferenceAttribute(typeof(MProcesso), "dsTitulo")]
        public string dsTituloProcesso { get; set; }

        #endregion
    }
}
