using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.BI
{
    /// <summary>
    /// Classe que representa os parametros de pesquisa para a alocação por área no TimeSheet.
    /// Usado na consulta em TBITimeSheetAlocacaoPorArea/SLTTodos.Paginado.xml da project LawOfficeDataContextXML.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(MBIContasAReceberRecebimentosFiltro))]
    public class MBIAlocacaoTimeSheetFiltro : IMessage
    {
        /// <summary>
        /// Nullable filters. Null means the query is not narrowed by that field.
        /// </summary>
        public int? cdCliente { get; set; }
        public int? cdContrato { get; set; }
        public int? cdProcesso { get; set; }
        public int? cdFuncionario { get; set; }
        public int? cdArea{ get; set; }
        /// <summary>
        /// The billing date range. Either end may be null to leave that side open.
        /// </summary>
        public DateTime? dtFaturamentoInicial{ get; set; }
        public DateTime? dtFaturamentoFinal{ get; set; }
        /// <summary>
        /// Flag passed with the filter, used when the default schema is wanted with the result.
        /// </summary>
        public bool inRetornaSchemaPadrao { get; set; }

    }
}
