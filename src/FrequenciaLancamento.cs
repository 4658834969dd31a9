/*
 * Thirteen recurrence choices numbered 1 to 13, each with a Portuguese [Description] that
 * BindListObject.Translate returns as display text; None, at int.MinValue, means no frequency set.
 * Program sets Mensalmente on an entry dated 31 January and passes it to
 * MMONLancamentoFinanceiroHelper.ListaDatasLancamentosIndividuais.
 */
using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum FrequenciaLancamento
	{
		None = int.MinValue,
		[Description("Única vez")]
		UnicaVez = 1,
		[Description("Diária")]
		Diaria = 2,
		[Description("Semanal")]
		Semanal = 3,
		[Description("Semana alternada")]
		SemanaAlternada = 4,
		[Description("A cada 4 semanas")]
		ACada4Semanas = 5,
		[Description("Mensalmente")]
		Mensalmente = 6,
		[Description("Duas vezes ao mês")]
		DuasVezesAoMes = 7,
		[Description("Meses alternados")]
		MesesAlternados = 8,
		[Description("A cada 3 meses")]
		ACada3Meses = 9,
		[Description("A cada 4 meses")]
		ACada4Meses = 10,
		[Description("Duas vezes ao ano")]
		DuasVezesAoAno = 11,
		[Description("Anualmente")]
		Anualmente = 12,
		[Description("Anos alternados")]
		AnosAlternados = 13,
	}
}
