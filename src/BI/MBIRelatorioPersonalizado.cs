using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages.BI
{
    /// <summary>
    /// Custom report over a saved cube view, with the slice filters to apply to it.
    /// </summary>
    [Serializable]
    public class MBIRelatorioPersonalizado
    {
        /// <summary>
        /// Name of the report.
        /// </summary>
        public String dsNomeRelatorio { get; set; }

        /// <summary>
        /// The saved view and the cube it belongs to.
        /// </summary>
        public int cdCuboVisao { get; set; }

        public int cdCubo { get; set; }
        /// <summary>
        /// Garante a ordem dos filtros.
        /// </summary>
        public MBIRelatorioPersonalizadoFiltros[] Campos { get; set; }
    }

    /// <summary>
    /// A field and value pair for one slice. The value is carried as text whatever the field's
    /// type.
    /// </summary>
    [Serializable]
    public class MBIRelatorioPersonalizadoFiltros
    {
        /// <summary>
        /// Nome do campo para o slice do relatorio de cubo.
        /// </summary>
        public String dsCampo { get; set; }

        /// <summary>
        /// Valor do campo para o slcie do relatorio de cubo
        /// </summary>
        public String dsValor { get; set; }
    }
}
