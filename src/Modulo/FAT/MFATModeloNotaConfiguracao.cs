/*
 * Adds to MFATModeloNotaConfiguracaoBase values looked up through cdModeloCorpoNota in
 * MSISModeloCorpoNota and through cdIdioma in MIdioma. Both are declared with JoinType.Left on the
 * base type's columns. nrAplicabilidadeText turns the stored nrAplicabilidade into text on each
 * read.
 */
using System;
using System.Xml.XPath;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Modulo.SIS;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable()]
    [JoinAttribute(typeof(MFATModeloNotaConfiguracaoBase), "cdModeloCorpoNota", JoinType.Left, typeof(MSISModeloCorpoNota), "cdModeloCorpoNota")]
    [JoinAttribute(typeof(MFATModeloNotaConfiguracaoBase), "cdIdioma", JoinType.Left, typeof(MIdioma), "cdIdioma")]
    public class MFATModeloNotaConfiguracao : MFATModeloNotaConfiguracaoBase
    {
        #region Property(ies) Dados Referentes

        [DataReferenceAttribute(typeof(MIdioma), "dsIdioma")]
        public string dsIdioma { get; set; }

        /// <summary>
        /// Starts at HonorariosEDespesas.None, which is also what nrAplicabilidadeText translates
        /// until a value is set.
        /// </summary>
        private HonorariosEDespesas _nrAplicabilidade = HonorariosEDespesas.None;
        [DataReferenceAttribute(typeof(MSISModeloCorpoNota), "nrAplicabilidade")]
        public HonorariosEDespesas nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        [NoAutoDataLayerFillAttribute]
        public string nrAplicabilidadeText
        {
            // Passes the enum member's name, such as "None", to BindListObject.Translate. Because
            // it is get-only, XmlSerializer leaves it out.
            get { return BindListObject.Translate(typeof(HonorariosEDespesas), _nrAplicabilidade.ToString()); }
        }

        [DataReferenceAttribute(typeof(MSISModeloCorpoNota), "dsModeloCorpoNota")]
        public string dsModeloCorpoNota { get; set; }

        #endregion
    }
}
