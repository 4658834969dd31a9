/*
 * Carries a report request as an IMessage: an attachment code and an employee code, both at
 * Int32.MinValue until assigned, and a slot for an exception.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MSolicitacaoRelatorio : IMessage
	{

		private int _cdAnexo = Int32.MinValue;
		private int _cdFuncionario = Int32.MinValue;
		private Exception _exception;

		public int cdAnexo
		{
			get
			{
				return _cdAnexo;
			}
			set
			{
				_cdAnexo = value;
			}
		}
		public int cdFuncionario
		{
			get
			{
				return _cdFuncionario;
			}
			set
			{
				_cdFuncionario = value;
			}
		}
		public Exception exception
		{
			get
			{
				return _exception;
			}
			set
			{
				_exception = value;
			}
		}
	}
}
