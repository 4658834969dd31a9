/*
 * Codes eight cause groups from 1 to 8 without gaps, plus None at Int32.MinValue. A cast from any
 * other int yields an unnamed value.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum GrupoNaturezaDaCausa
	{
		None = Int32.MinValue,
		ProcessosAdministrativos = 1,
		ProcessosJudiciaisEstadual = 2,
		ProcessosJudiciaisFederal = 3,
		ProcessosJudiciaisTrabalhista = 4, ProcessosConsultivo = 5,
		ProcessosEleitoral = 6,
        ProcessosMilitarEstadual = 7,
        ProcessosMilitarUniao = 8
	}
}
