/*
 * Row type for TSISModeloCorpoNota holding a note body template. It stores the template text, an
 * identifier string and an applicability value of type eFATFechamentoAplicabilidade.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    [Serializable]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TSISModeloCorpoNota")]
    public class MSISModeloCorpoNota : IMessage
    {
        private int _cdModeloCorpoNota = int.MinValue;
        /// <summary>
        /// Defaults to None, while the code defaults to int.MinValue, so a new instance reads as
        /// unset in both.
        /// </summary>
        private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;
        private string _dsModeloCorpoNota;
        private string _dsIdentificador;

        /// <summary>
        /// Key and identity, like MNFEErro.cdErro.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdModeloCorpoNota
        {
            get { return _cdModeloCorpoNota; }
            set { _cdModeloCorpoNota = value; }
        }
        public eFATFechamentoAplicabilidade nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }
        public string dsModeloCorpoNota
        {
            get { return _dsModeloCorpoNota; }
            set { _dsModeloCorpoNota = value; }
        }

        /// <summary>
        /// A text identifier kept separate from the numeric key; nothing here checks that it is
        /// unique.
        /// </summary>
        public string dsIdentificador
        {
            get { return _dsIdentificador; }
            set { _dsIdentificador = value; }
        }
    }
}
