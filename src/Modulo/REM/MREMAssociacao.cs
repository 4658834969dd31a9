/*
 * Row type for TREMAssociacao. It links a rule-or-tax record, an associate in a
 * ContextoRemuneracao, and a link record, and carries the associate's exceptions alongside.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    using Newtonsoft.Json;
    using System.Xml.Serialization;

    [DefaultTableName("TREMAssociacao")]
    public class MREMAssociacao : IMessage 
    {
        [Identity]
        public int cdAssociacao { get; set; }
        public int cdRegraEImposto { get; set; }
        public int cdAssociado { get; set; }
        public ContextoRemuneracao nrContextoAssociado { get; set; }
        public int cdVinculo { get; set; }
        /// <summary>
        /// Marked NoAutoDataLayerFill, unlike the scalar properties; it is null until set.
        /// </summary>
        [NoAutoDataLayerFill]
        public MREMAssociacaoExcecao[] Excecoes { get; set;}
    }
}
