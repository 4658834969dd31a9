/*
 * Members A, B, C, D and J take 1 to 5, so J is 5, and each carries a Description; None is 0.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum eOperacao
	{
		[Description("Nenhum")]
		None = 0,
		[Description("A - Sem Dedução")]
		A = 1,
		[Description("B - Com Dedução/Materiais")]
		B = 2,
		[Description("C - Imune/Isenta de ISSQN")]
		C = 3,
		[Description("D - Devolução/Simples Remessa")]
		D = 4,
		[Description("J - Intermediação")]
		J = 5,
	}
}
