/*
 * Adds the tax's description to a withheld-tax row. It inner-joins MImpostoRetidoNaFonte on
 * cdImpostoRetidoNaFonte and maps dsDescricao as a DataReference to that type, without naming a
 * column.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[Join(typeof(MMONLancamentoFinanceiroImpostoDetalhe), "cdImpostoRetidoNaFonte", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MImpostoRetidoNaFonte), "cdImpostoRetidoNaFonte")]
	public class MMONLancamentoFinanceiroImpostoDetalhe : MMONLancamentoFinanceiroImposto
	{
		#region Atributos

		private string _dsDescricao = null;
		#endregion

		#region Propriedades

		[DataReference(typeof(MImpostoRetidoNaFonte))]
		public string dsDescricao
		{
			get { return _dsDescricao; }
			set { _dsDescricao = value; }
		}
		#endregion
		
	}
}
