/*
 * Holds a cdFuncionario and dsNome pair, each bound by ColumnAttributes to the column of the same
 * name.
 */
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    public class MDESRetornaIntegranteLancamento : IMessage
	{
		[ColumnAttributes("cdFuncionario", typeof(int), false)]
		public int cdFuncionario { get; set; }

		[ColumnAttributes("dsNome", typeof(string), false)]
		public string dsNome { get; set; }
	}
}
