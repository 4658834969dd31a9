/*
 * Fourteen payment forms are numbered 1 to 14, so a new member would take 15. Multiword or
 * accented members carry a Description, while Cheque, Dinheiro, Boleto, Pix, Saque and SISPAG show
 * their names.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum eFATTipoSISFormaPagamento
	{
		None = int.MinValue,
		Cheque = 1,
		Dinheiro = 2,
		[Description("Cartão de Crédito")]
		CartaoDeCredito = 3,
		[Description("Débito em Conta")]
		DebitoEmConta = 4,
		Boleto = 5,
		[Description("Depósito em Conta")]
		DepositoEmConta = 6,
		[Description("Dólar")]
		Dolar = 7,
		[Description("Pagamento pela Internet")]
		PagamentoPelaInternet = 8,
		[Description("Ordem de Pagamento")]
		OrdemPagamento = 9,
		[Description("DOC e TED")]
		DOCeTED = 10,
		Pix = 11,
		Saque = 12,
		SISPAG = 13,
		[Description("Débito Automático")]
		DebitoAutomatico = 14,
	}
}
