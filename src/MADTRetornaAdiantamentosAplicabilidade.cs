/*
 * Holds one row whose values are bound by ColumnAttributes to columns named like the properties,
 * each with its column type. The values are the cd, nr and ds entries for Cliente, Contrato and
 * Processo, plus cdAdiantamentoAplicabilidade. All members are auto-properties, so ints start at 0
 * rather than the int.MinValue used by the table messages, and strings start at null.
 */
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    public class MADTRetornaAdiantamentosAplicabilidade : IMessage
	{
		[ColumnAttributes("cdAdiantamentoAplicabilidade", typeof(int), false)]
        public int cdAdiantamentoAplicabilidade { get; set; }

		[ColumnAttributes("cdCliente", typeof(int), false)]
        public int cdCliente { get; set; }

        [ColumnAttributes("cdContrato", typeof(int), false)]
        public int cdContrato { get; set; }

        [ColumnAttributes("cdProcesso", typeof(int), false)]
        public int cdProcesso { get; set; }

        [ColumnAttributes("nrCliente", typeof(int), false)]
        public int nrCliente { get; set; }

        [ColumnAttributes("nrContrato", typeof(int), false)]
        public int nrContrato { get; set; }

        [ColumnAttributes("nrProcesso", typeof(int), false)]
        public int nrProcesso { get; set; }

        [ColumnAttributes("dsCliente", typeof(string), false)]
		public string dsCliente { get; set; }

        [ColumnAttributes("dsContrato", typeof(string), false)]
        public string dsContrato { get; set; }

        [ColumnAttributes("dsProcesso", typeof(string), false)]
        public string dsProcesso { get; set; }

	}
}
