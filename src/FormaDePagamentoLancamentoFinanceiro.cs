/*
 * Boleto, 1, has a [Description] that BindListObject.Translate returns as its text.
 */
using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum FormaDePagamentoLancamentoFinanceiro
	{
		None = int.MinValue,
		[Description("Boleto")]
		Boleto = 1,
	}
}
