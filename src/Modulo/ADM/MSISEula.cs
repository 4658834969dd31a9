using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    /// <summary>
    /// A licence text; the three in-flags tell which kind of document this text is.
    /// </summary>
    [DefaultTableName("TSISEula")]
    public class MSISEula : IMessage
    {
        [PrimaryKey]
        [Identity]
        public Int32 cdEula { get; set; }

        public TipoEula nrTipo { get; set; }

        public String dsTexto { get; set; }

        public DateTime dtCriacao { get; set; }

        /// <summary>
        /// Caminho relativo para o retaguarda
        /// </summary>
        public String dsRetaguardaPath { get; set; }

        /// <summary>
        /// Indica que o texto é de termo de uso.
        /// </summary>
        public Boolean inTermoUso { get; set; }

        /// <summary>
        /// Indica que o texto é da política de privacidade.
        /// </summary>
        public Boolean inPolPrivacidade { get; set; }

        /// <summary>
        /// Indica que o texto é adicional.
        /// </summary>
        public Boolean inAdicional { get; set; }
    }
}
