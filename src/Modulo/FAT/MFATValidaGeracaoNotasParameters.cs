using System;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Objeto MFATValidaGeracaoNotasParameters
    /// </summary>
    [Serializable()]
    public class MFATValidaGeracaoNotasParameters : TORMETO.Framework.IMessage
    {
        #region Propriedades

        /// <summary>
        /// Propriedade HasError.
        /// </summary>
        public bool HasError { get; set; }
        
        /// <summary>
        /// Propriedade DescricaoErro.
        /// </summary>
        public string DescricaoErro { get; set; }

        /// <summary>
        /// Propriedade ParametrosDasNotas.
        /// </summary>
        public MFATExecutaGeracaoNotasPreview[] ParametrosDasNotas { get; set; }

        #endregion
    }
}
