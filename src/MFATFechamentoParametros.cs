/*
 * Extends MFATFechamentoParametrosBase with three left joins: cdCliente to MClienteBase,
 * cdContrato to MCLIContratoBase and cdProcesso to MProcessoSimples. DataReference properties take
 * a number and a name from each joined type. The source columns differ by type: nrProcesso comes
 * from nrSequencia, dsContrato and dsProcesso come from dsTitulo, and dsCliente comes from dsNome.
 * As auto-properties the numbers start at 0, while the inherited keys start at int.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.LawOffice.Messages.Modulo.FAT;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[JoinAttribute(typeof(MFATFechamentoParametros), "cdCliente", JoinType.Left, typeof(MClienteBase), "cdCliente")]
	[JoinAttribute(typeof(MFATFechamentoParametros), "cdContrato", JoinType.Left, typeof(MCLIContratoBase), "cdContrato")]
	[JoinAttribute(typeof(MFATFechamentoParametros), "cdProcesso", JoinType.Left, typeof(MProcessoSimples), "cdProcesso")]
	public class MFATFechamentoParametros : MFATFechamentoParametrosBase
	{
		[DataReference(typeof(MClienteBase), "nrCliente")]
		public int nrCliente { get; set; }

		[DataReference(typeof(MCLIContratoBase), "nrContrato")]
		public int nrContrato { get; set; }

		[DataReference(typeof(MProcessoSimples), "nrSequencia")]
		public int nrProcesso { get; set; }

		[DataReference(typeof(MClienteBase), "dsNome")]
		public string dsCliente { get; set; }

		[DataReference(typeof(MCLIContratoBase), "dsTitulo")]
		public string dsContrato { get; set; }

		[DataReference(typeof(MProcessoSimples), "dsTitulo")]
		public string dsProcesso { get; set; }
	}
}
