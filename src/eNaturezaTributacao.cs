/*
 * Six natures at 1 to 6, each with a Description display string. None is 0 with Description
 * Nenhum, so the default value is None.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum eNaturezaTributacao
	{
		[Description("Nenhum")]
		None = 0,
		[Description("Simples Nacional")]
		SimplesNacional = 1,
		[Description("Fixo")]
		Fixo = 2,
		[Description("Depósito Em Juízo")]
		DepositoEmJuizo = 3,
		[Description("Exigibilidade Suspensa Por Decisão Judicial")]
		ExigibilidadeSuspensaPorDecisaoJudicial = 4,
		[Description("Exigibilidade Suspensa Por Procedimento Administrativo")]
		ExigibilidadeSuspensaPorProcedimentoAdministrativo = 5,
		[Description("Isenção Parcial")]
		IsencaoParcial = 6,
	}
}
