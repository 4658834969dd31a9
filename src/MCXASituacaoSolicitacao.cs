/*
 * Row of TCXASituacaoSolicitacao with an identity key, a description and seven boolean flags. All
 * of them are auto-properties, so a new instance starts with key 0, null text and every flag
 * false.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableNameAttribute("TCXASituacaoSolicitacao")]
    public class MCXASituacaoSolicitacao : IMessage
    {
        [PrimaryKey, Identity]
        public int cdSituacaoSolicitacao { get; set; }

        public string dsSituacaoSolicitacao { get; set; }

        public bool flPermiteUsuarioAlterar { get; set; }

        public bool flPermiteAtendenteAlterar { get; set; }

        public bool flExibeFiltroUsuario { get; set; }

        public bool flExibeFiltroAtendente { get; set; }

        public bool flPermiteReceberLcto { get; set; }

        public bool flSituacaoInicialComAprovador { get; set; }

        public bool flSituacaoInicialSemAprovador { get; set; }
    }
}
