/*
 * Root type that MFATExecutaGeracaoNotasPreview.ProcessXmlAdiantamentoDetalhes reads
 * xmlAdiantamentoDetalhes into. The XML is an Adiantamentos element whose Adiantamento children
 * each become one MFATExecutaGeracaoNotasAdiantamentos in the list, with no wrapper element
 * between them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Objeto MFATExecutaGeracaoNotasAdiantamentosCollection
    /// </summary>
    [Serializable()]
    [XmlRoot("Adiantamentos")]
    public class MFATExecutaGeracaoNotasAdiantamentosCollection : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public MFATExecutaGeracaoNotasAdiantamentosCollection()
        {
            // Starts empty rather than null, so the list can be read before anything is added.
            this.Adiantamentos = new List<MFATExecutaGeracaoNotasAdiantamentos>();
        }

        #region Propriedades

        /// <summary>
        /// Propriedade Adiantamentos.
        /// </summary>
        [XmlElement("Adiantamento")]
        public List<MFATExecutaGeracaoNotasAdiantamentos> Adiantamentos { get; set; }

        #endregion
    }
}
