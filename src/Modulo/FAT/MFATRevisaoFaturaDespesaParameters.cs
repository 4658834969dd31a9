using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Parametros para a S_FAT_REVISA_FATURA_DESPESA_GRID_CONSULTAR_BY_MESSAGE
    /// </summary>
    [Serializable()]
    public class MFATRevisaoFaturaDespesaParameters
        : IMessage
    {
        /// <summary>
        /// Identifies the invoice closing whose expense lines the grid query returns.
        /// </summary>
        public int cdFechamento { get; set; }

        /// <summary>
        /// Código de grupo de revisão, pode ser 0.
        /// </summary>
        public decimal cdGrupoRevisao { get; set; }

        public int cdFuncionario { get; set; }
        
        /// <summary>
        /// Nullable; null leaves the display mode unset for the query.
        /// </summary>
        public eFATRevisaoFaturaExibicao? nrExibicao { get; set; }

        /// <summary>
        /// Nullable, so null leaves the query unrestricted to a single expense line.
        /// </summary>
        public int? cdFechamentoLancamentoDespesa { get; set; }
    }
}
