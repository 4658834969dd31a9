/*
 * NaoProdutiva is 0, so a default value is NaoProdutiva; None's Description reads Nenhum.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum eAreaProdutiva
	{
		[Description("Nenhum")]
		None = int.MinValue,
		[Description("Não-Produtiva")]
		NaoProdutiva = 0,
		Produtiva = 1,
	}
}
