/*
 * Wraps a list of MFATExecutaGeracaoNotasAdiantamentosAplicabilidade items as XML: an
 * Aplicabilidades root with one Aplicabilidade element per item, with no wrapper element between
 * them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable()]
    [XmlRoot("Aplicabilidades")]
    public class MFATExecutaGeracaoNotasAdiantamentosAplicabilidadeCollection : TORMETO.Framework.IMessage
    {
        public MFATExecutaGeracaoNotasAdiantamentosAplicabilidadeCollection()
        {
            // The list starts empty rather than null.
            this.Aplicabilidades = new List<MFATExecutaGeracaoNotasAdiantamentosAplicabilidade>();
        }

        [XmlElement("Aplicabilidade")]
        public List<MFATExecutaGeracaoNotasAdiantamentosAplicabilidade> Aplicabilidades { get; set; }
    }
}
