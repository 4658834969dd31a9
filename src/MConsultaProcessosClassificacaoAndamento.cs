/*
 * Groups a classification name with an array of MConsultaProcessosAndamento entries; it has no
 * table-name attribute, and Andamentos stays null until assigned.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;

	[Serializable]
	public class MConsultaProcessosClassificacaoAndamento : IMessage
	{
		protected string _dsNome;
		private MConsultaProcessosAndamento[] _andamentos;
		public string dsNome
		{
			get
			{
				return _dsNome;
			}
			set
			{
				_dsNome = value;
			}
		}

		public MConsultaProcessosAndamento[] Andamentos
		{
			get
			{
				return _andamentos;
			}
			set
			{
				_andamentos = value;
			}
		}
	}
}
