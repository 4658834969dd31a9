/*
 * Serializable holder for an employee code, name and role, with no data-layer attributes.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;

	[Serializable]
	public class MConsultaAcompanhamentoDoProcesso
	{
		public int cdFuncionario { get; set; }
		public string dsNome { get; set; }
		public string dsFuncao { get; set; }
	}
}
