/*
 * Names primary and secondary extension types. The enum is marked NoSortable, and None sits at
 * Int32.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[NoSortable]
	public enum FuncionarioTipoRamal
	{
		None = Int32.MinValue,
		Primario = 1,
		Secundario = 2,
	}
}
