/*
 * Three members at 1 to 3; the two multiword ones carry Description display text with spaces and
 * accents.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum eAlocacaoReceitasCustos
	{
		None = int.MinValue,
		Fixo = 1,
		[Description("Origem do Caso")]
		OrigemDoCaso = 2,
		[Description("Área do Profissional")]
		AreaDoProfissional = 3,
	}
}
