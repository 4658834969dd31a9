using System;
using System.Globalization;

namespace TORMETO.LawOffice.Messages.Tests
{
	/// <summary>
	/// Sets the thread's culture for a test, and puts the one it found back when disposed.
	/// </summary>
	internal sealed class CulturaTemporaria : IDisposable
	{
		private readonly CultureInfo _anterior = CultureInfo.CurrentCulture;

		public CulturaTemporaria(CultureInfo cultura)
		{
			CultureInfo.CurrentCulture = cultura;
		}

		public CulturaTemporaria(string nome) : this(new CultureInfo(nome))
		{
		}

		public void Dispose()
		{
			CultureInfo.CurrentCulture = _anterior;
		}
	}
}
