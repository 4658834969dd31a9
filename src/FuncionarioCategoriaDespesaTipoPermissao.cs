/*
 * A two-way permit or deny choice, with None at Int32.MinValue as the unset marker.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages
{
	public enum FuncionarioCategoriaDespesaTipoPermissao
	{
		None = Int32.MinValue,
		Permitir = 1,
		NaoPermitir = 2
	}
}
