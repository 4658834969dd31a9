/*
 * Maps TMFLFuncionario, the per-employee server connection settings: login, password or
 * Windows-user flag, server, port, protocol, vault GUID and cdPropriedadeDeBusca. Each row has its
 * own identity key, cdMFLFuncionario, and points at an employee through cdFuncionario. Clone is
 * the only logic, and it yields an independent copy of all ten properties.
 */
namespace TORMETO.LawOffice.Messages.Modulo.MFL {

	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	using System;

	[DefaultTableNameAttribute("TMFLFuncionario")]
	public class MMFLFuncionario : IMessage {


		#region Atributos
		private string _dsLogin;
		private string _dsPassword;
		/// <summary>
		/// Int keys start at Int32.MinValue, so an unlinked employee or an unsaved row can be told
		/// apart from key 0.
		/// </summary>
		private int _cdFuncionario = Int32.MinValue;
		private int _cdPropriedadeDeBusca = Int32.MinValue;
		private string _dsServer;
		private bool _inWindowsUser;
		private string _dsVaultGUID;
		private int _cdMFLFuncionario = Int32.MinValue;
		private string _dsMFilesPort;
		private string _dsMFilesProtocol;
		#endregion

		#region Propriedades
		public string dsLogin {
			get { return _dsLogin; }
			set { _dsLogin = value; }
		}

		public string dsPassword {
			get { return _dsPassword; }
			set { _dsPassword = value; }
		}

		public int cdFuncionario {
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

		public int cdPropriedadeDeBusca {
			get { return _cdPropriedadeDeBusca; }
			set { _cdPropriedadeDeBusca = value; }
		}

		public string dsServer {
			get { return _dsServer; }
			set { _dsServer = value; }
		}

		public bool inWindowsUser {
			get { return _inWindowsUser; }
			set { _inWindowsUser = value; }
		}

		public string dsVaultGUID {
			get { return _dsVaultGUID; }
			set { _dsVaultGUID = value; }
		}

		[PrimaryKeyAttribute()]
		[IdentityAttribute()]
		public int cdMFLFuncionario {
			get { return _cdMFLFuncionario; }
			set { _cdMFLFuncionario = value; }
		}

		public string dsMFilesPort {
			get { return _dsMFilesPort; }
			set { _dsMFilesPort = value; }
		}

		public string dsMFilesProtocol {
			get { return _dsMFilesProtocol; }
			set { _dsMFilesProtocol = value; }
		}
		#endregion

		/// <summary>
		/// Copies each of the ten properties by assignment. The string fields are immutable, so the
		/// copy shares nothing that could change under the original. A property added later must
		/// also be copied here, or clones will lose it.
		/// </summary>
		public MMFLFuncionario Clone()
		{
			var clone = new MMFLFuncionario();

			clone.cdFuncionario = cdFuncionario;
			clone.cdMFLFuncionario = cdMFLFuncionario;
			clone.cdPropriedadeDeBusca = cdPropriedadeDeBusca;
			clone.dsLogin = dsLogin;
			clone.dsPassword = dsPassword;
			clone.dsServer = dsServer;
			clone.dsVaultGUID = dsVaultGUID;
			clone.inWindowsUser = inWindowsUser;
			clone.dsMFilesPort = dsMFilesPort;
			clone.dsMFilesProtocol = dsMFilesProtocol;

			return clone;
		}
	}

} // end TORMETO.LawOffice.Messages.Modulo.MFL namespace
