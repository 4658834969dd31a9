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
	/// <summary>Representa a entidade natureza e tipo de processo administrativo.</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TSISNaturezaTipoProcessoAdministrativo")]//Para mapear o nome da tabela diretamente ao objeto.
	[Nolock()]
	public class MNaturezaTipoProcessoAdministrativo: IMessage
	{

		#region Fields
		//Variáveis membro
		private int _cdGrupoForo = int.MinValue;
		/// <summary>
		/// Second part of a composite key together with cdGrupoForo. Both must be set to identify a
		/// row.
		/// </summary>
		private int _cdTipoProcessoAdministrativo = int.MinValue;
		#endregion

		#region Properties
		//
		// Propriedades públicas
		//
		/// <summary>Código do grupo foro.</summary>
		[PrimaryKey()]
		public int cdGrupoForo {
			// Part of the composite key; int.MinValue means it is unset.
			get{
				return _cdGrupoForo;
			}
			set{
				_cdGrupoForo = value;
			}
		}//Fim da propriedade _cdGrupoForo

		/// <summary>Código do tipo de processo administrativo.</summary>
		[PrimaryKey()]
		public int cdTipoProcessoAdministrativo{
			get{
				return _cdTipoProcessoAdministrativo;
			}
			set{
				_cdTipoProcessoAdministrativo = value;
			}
		} // fim da propriedade cdTipoProcessoAdministrativo
		#endregion
	} // fim da classe MNaturezaTipoProcessoAdministrativo
} // fim do namespace TORMETO.LawOffice.Messages
