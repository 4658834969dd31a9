/*
 * Represents a TCXASituacaoLiberacao row: an identity key plus a description. Both are plain
 * auto-properties with no sentinel default, so an unset key reads 0.
 */
namespace TORMETO.LawOffice.Messages {
    using System;
    using TORMETO;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

    [Serializable]
    [DefaultTableName("TCXASituacaoLiberacao")]
    public class MCXASituacaoLiberacao : IMessage {

        [PrimaryKey]
        [Identity]
        public int cdSituacaoLiberacao { get; set; }

        public string dsSituacaoLiberacao { get; set; }
    }
}
