/*
 * Result analysis by case: a report container whose rows extend the result-centre row with client,
 * contract and case numbers and titles.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MAnaliseDeResultadoPorCasoBI : MAnaliseDeResultadoBase<MBIAnaliseDeResultadoPorCaso>
    {        
    }

    [Serializable]
    public class MBIAnaliseDeResultadoPorCaso : MBIAnalisePorCentroDeResultado
    {
        /// <summary>
        /// The first ColumnAttributes argument names the column, and it need not match the
        /// property: nmCliente feeds dsCliente, TituloContrato feeds dsContrato, and nrCaso feeds
        /// nrProcesso.
        /// </summary>
        [ColumnAttributes("nrCliente", typeof(Int32), false)]
        public Int32 nrCliente { get; set; }

        [ColumnAttributes("nmCliente", typeof(String), false)]
        public String dsCliente { get; set; }

        [ColumnAttributes("nrContrato", typeof(Int32), false)]
        public Int32 nrContrato { get; set; }

        [ColumnAttributes("TituloContrato", typeof(String), false)]
        public String dsContrato { get; set; }

        [ColumnAttributes("nrCaso", typeof(Int32), false)]
        public Int32 nrProcesso { get; set; }

        [ColumnAttributes("TituloCaso", typeof(String), false)]
        public String dsProcesso { get; set; }
    }
}
