using System;

using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

#pragma warning disable
#region Organização dos usings no Visual Studio
	//
	//Requisitos:
	//  1. Manter as referencias ordenadas em ordem alfabética, onde references do
	//     Framework devem ser as primeiras e references de todo o resto devem ser as últimas,
	//     exceto a referência ao namespace da própria DLL.
	//  2. Todos os namespaces devem estar indentados (conforme ilustrado no exemplo abaixo).
	//
	// using ...[8 espaços]
	//
	//          using TORMETO.Framework.x;
	//          using TORMETO.Framework.y;
	//              using TORMETO.Framework.z;  <-- indentado, fora da ordem alfabética
	//          using System;
	//          using System.Collections.Generic;
	//              using System.Drawing;   <-- indentado, fora da ordem alfabética
	//          using TORMETO.y.Data;           <-- fora do bloco de References do TORMETO.Framework
	//

#endregion
namespace TORMETO.LawOffice.Messages{
	/// <remarks>
	/// <para>Usa data Binding da classe DataBind do TORMETO</para>
	/// </remarks>
	/// <summary>Representa os últimos municípios utilizados.</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TSISMunicipiosAdministrativos")]//Para mapear o nome da tabela diretamente ao objeto.
	[Nolock()]
	public class MMunicipiosAdministrativos: IMessage
	{

		/// <summary>Default constructor.</summary>
		public MMunicipiosAdministrativos(){

		}

		#region Fields
		//Variáveis membro
		private int _cdHabilitacao = int.MinValue;
		/// <summary>
		/// The municipality name stored as it was last used; null until it is assigned.
		/// </summary>
		private string _dsNomeMunicipio;
		/// <summary>
		/// State abbreviation kept as a string. Nothing here checks its length or case.
		/// </summary>
		private string _cdUF;
		#endregion

		#region Properties
		//
		// Propriedades públicas
		//
		/// <summary>Código identificador do registro</summary>
		[PrimaryKey()]
		public int cdHabilitacao {
			// Primary key without Identity, so the caller must supply the value before inserting.
			get{
				return _cdHabilitacao;
			}
			set{
				_cdHabilitacao = value;
			}
		}//Fim da propriedade cdHabilitacao

		/// <summary>Nome(descrição) persistente do município administrativo.</summary>
		public string dsNomeMunicipio{
			get{
				return _dsNomeMunicipio;
			}
			set{
				_dsNomeMunicipio = value;
			}
		} // fim da propriedade dsNomeMunicipio

		/// <summary>Sigla da Unidade da Federação do municipio</summary>
		public string cdUF{
			get{
				return _cdUF;
			}
			set{
				_cdUF = value;
			}
		} // fim da propriedade cdUF
		#endregion
	} // fim da classe MMunicipiosAdministrativos
} // fim do namespace TORMETO.LawOffice.Messages
