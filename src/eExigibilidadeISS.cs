/*
 * Seven cases are numbered 1 to 7, each with a Description display string. None is 0 here, so
 * default(eExigibilidadeISS) is None.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum eExigibilidadeISS
	{
		[Description("Nenhum")]
		None = 0,
		[Description("Elegível")]
		Exigivel = 1,
		[Description("Não Incidência")]
		NaoIncidencia = 2,
		[Description("Isenção")]
		Isencao = 3,
		[Description("Exportação")]
		Exportacao = 4,
		[Description("Imunidade")]
		Imunidade = 5,
		[Description("Exigibilidade Suspensa Por Decisão Judicial")]
		ExigibilidadeSuspensaPorDecisaoJudicial = 6,
		[Description("Exigibilidade Suspensa Por Processo Administrativo")]
		ExigibilidadeSuspensaPorProcessoAdministrativo = 7,
	}
}
