/*
 * Groups are coded 1 to 8 with 4 left unused, and None sits at Int32.MinValue.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public enum GrupoAfinidade
	{
		None = Int32.MinValue,
		Processo = 1,
		Cliente = 2,
		Tarefa = 3,
		AreasDoEscritorio = 5,
		Avisos = 6,
		Administracao = 7,
		Financas = 8
	}
}
