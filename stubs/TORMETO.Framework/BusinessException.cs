// Stand-in for the maker's framework (TORMETO.Framework): the exception of a broken business rule.
using System;

namespace TORMETO.Framework
{
	[Serializable]
	public class BusinessException : Exception
	{
		public BusinessException(string message) : base(message) { }
	}
}
