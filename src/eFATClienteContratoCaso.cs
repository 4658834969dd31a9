/*
 * Cliente, Contrato and Caso are numbered 1 to 3, and the type is marked with the framework
 * NoSortable attribute.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[NoSortable]
	public enum eFATClienteContratoCaso
	{
		None = int.MinValue,
		Cliente = 1,
		Contrato = 2,
		Caso = 3,
	}
}
