/*
 * Row type for TREMAssociacaoExcecao naming one excluded entity, by code and ContextoRemuneracao,
 * under a link record; its own code is key and identity.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    [DefaultTableName("TREMAssociacaoExcecao")]
    public class MREMAssociacaoExcecao : IMessage
    {
        [PrimaryKey, Identity]
        public int cdAssociacaoExcecao { get; set; }
        public int cdExcetuado { get; set; }
        public ContextoRemuneracao nrContextoExcetuado { get; set; }
        public int cdVinculo { get; set; }
    }
}
