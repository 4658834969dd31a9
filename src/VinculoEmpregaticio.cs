/*
 * Nine members numbered 1 to 9 plus None; System.ComponentModel Description attributes give
 * accented display text for some of them.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum VinculoEmpregaticio
	{
		[Description("Não definido")]
		None = int.MinValue,
		[Description("Estagiário")]
		Estagiario = 1,
		CLT = 2,
		[Description("Autônomo")]
		Autonomo = 3,
		Terceirizado = 4,
		Outro = 5,
		[Description("Sócio")]
		Socio = 6,
		Correspondente = 7,
		Advogado = 8,
		Aprendiz = 9,
	}
}
