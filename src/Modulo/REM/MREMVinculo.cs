/*
 * Row type for TREMVinculo binding one rule-or-tax record in a ContextoRemuneracao to its
 * associations and exceptions. Both are carried as arrays marked NoAutoDataLayerFill.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    [DefaultTableName("TREMVinculo")]
    public class MREMVinculo : IMessage 
    {
        [Identity, PrimaryKey]
        public int cdVinculo { get; set; }
        public ContextoRemuneracao nrContexto { get; set; }
        public int cdRegraEImposto { get; set; }
        [NoAutoDataLayerFill]
        public MREMAssociacao[] Associacoes { get; set;}
        [NoAutoDataLayerFill]
        public MREMAssociacaoExcecao[] Excecoes { get; set; }
    }
}
