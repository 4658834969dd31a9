/*
 * Checks that Clone returns a new MMFLFuncionario with every login setting copied.
 */
using System.Reflection;
using TORMETO.LawOffice.Messages.Modulo.MFL;
using Xunit;

namespace TORMETO.LawOffice.Messages.Tests
{
	public class MFLFuncionarioTests
	{
		[Fact]
		public void CloneCopiesEveryLoginSettingIntoANewMessage()
		{
			MMFLFuncionario funcionario = new MMFLFuncionario
			{
				cdMFLFuncionario = 3, cdFuncionario = 41, cdPropriedadeDeBusca = 1088,
				dsLogin = "ana", dsPassword = "s3nha", dsServer = "mfiles.local", inWindowsUser = true,
				dsVaultGUID = "{C840BE1A-5B47-4AC0-8EF7-835C166C8E24}", dsMFilesPort = "2266", dsMFilesProtocol = "ncacn_ip_tcp"
			};

			MMFLFuncionario clone = funcionario.Clone();

			Assert.NotSame(funcionario, clone);
			// Reflection walks every public property, so properties added later are checked
			// without changing the test.
			foreach (PropertyInfo p in typeof(MMFLFuncionario).GetProperties())
				Assert.Equal(p.GetValue(funcionario), p.GetValue(clone));
		}
	}
}
