/*
 * Thirteen fields numbered 1 to 13, including the tax codes IRPJ, PIS, COFINS, CSLL and IRPF; None
 * is int.MinValue.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	public enum eFATHistoricoPagamentoCampoSistema
	{
		None = int.MinValue,
		ValorDaParcela = 1,
		IRPJ = 2,
		PIS = 3,
		COFINS = 4,
		CSLL = 5,
		IRPF = 6,
		Pagamento = 7,
		Multa = 8,
		Juros = 9,
		Desconto = 10,
		RealocacaoDeParcela = 11,
		ImpostosProvisionados = 12,
		SemNomeAjustar = 13,
	}
}
