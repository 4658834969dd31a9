using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	public enum eFATFaturamentoParcelasSituacao
	{
		[Description("Todos")]
		None = int.MinValue,
		[Description("A Pagar")]
		APagar = 1,
		[Description("Paga Parcialmente")]
		PagaParcialmente = 2,
		[Description("Quitada")]
		Quitada = 3,
		[Description("Realocada")]
		Realocada = 4,
		[Description("Cancelada")]
		Cancelada = 5,
	}
}
