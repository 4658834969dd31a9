/*
 * Bundles one client's code with an array of its MAndamentoDeCliente entries. The class carries no
 * table attribute, and the array is null until assigned.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MDadosAndamentosDeCliente : IMessage
	{
		private int _cdCliente = int.MinValue;
        private MAndamentoDeCliente[] _Andamentos;

		public int cdCliente
		{
			get
			{
				return _cdCliente;
			}
			set
			{
				_cdCliente = value;
			}
		}

		public MAndamentoDeCliente[] Andamentos
		{
			get
			{
				return _Andamentos;
			}
			set
			{
				_Andamentos = value;
			}
		}
	}
}
