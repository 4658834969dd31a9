using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data;
using System;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Retorno da MFATExecutaGeracaoNotasParameters
    /// </summary>
    [Serializable()]
    public class MFATExecutaGeracaoNotasRetorno : TORMETO.Framework.IMessage
    {
        #region Property(es)

        /// <summary>
        /// Propriedade cdFaturamentoNota.
        /// </summary>
        [ColumnAttributes(nameof(cdFaturamentoNota), typeof(int), false)]
        public int cdFaturamentoNota { get; set; }

        /// <summary>
        /// Propriedade dsChaveNota.
        /// </summary>
        [ColumnAttributes(nameof(dsChaveNota), typeof(string), false)]
        public string dsChaveNota { get; set; }

        /// <summary>
        /// Propriedade inImprimirNota.
        /// </summary>
        [ColumnAttributes(nameof(inImprimirNota), typeof(bool), false)]
        public bool inImprimirNota { get; set; }

        /// <summary>
        /// Propriedade inGerarNumeracao.
        /// </summary>
        [ColumnAttributes(nameof(inGerarNumeracao), typeof(bool), false)]
        public bool inGerarNumeracao { get; set; }

        /// <summary>
        /// Propriedade inGerarBoleto.
        /// </summary>
        [ColumnAttributes(nameof(inGerarBoleto), typeof(bool), false)]
        public bool inGerarBoleto { get; set; }

        /// <summary>
        /// Propriedade nrAplicabilidade.
        /// </summary>
        [ColumnAttributes(nameof(nrAplicabilidade), typeof(HonorariosEDespesas), false)]
        public HonorariosEDespesas nrAplicabilidade { get; set; }

        /// <summary>
        /// Propriedade FaturamentoParcelas.
        /// </summary>
        [NoAutoDataLayerFillAttribute]
        public int[] FaturamentoParcelas { get; set; }

        #endregion
    }
}
