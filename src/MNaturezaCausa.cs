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
	/// <summary>Classe que encapsula os dados da natureza da causa.</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TNaturezaDaCausa")]//Para mapear o nome da tabela diretamente ao objeto.
	public class MNaturezaCausa: IMessage
	{
		#region Fields
		//Membros
		private int _cdNaturezaCausa = int.MinValue;
		/// <summary>
		/// Null until it is assigned. No length or emptiness check happens here.
		/// </summary>
		private string _dsNaturezaCausa;
		/// <summary>
		/// None marks an unset group. nrGrupoText then translates "None" like any other member.
		/// </summary>
		private GrupoNaturezaDaCausa _nrGrupo = GrupoNaturezaDaCausa.None;
		/// <summary>
		/// Carried only between the object and the persisted settings. It is still an ordinary
		/// mapped column, because it has no NoAutoDataLayerFill.
		/// </summary>
		private int _cdEscritorio = int.MinValue;//Só para ser trafegado entre o objeto e as configurações persistentes.
		#endregion

		#region Properties
		//
		// Propriedades públicas
		//

		/// <summary>Código da natureza da causa</summary>
		[PrimaryKey()]
		[Identity()]
		public int cdNaturezaCausa {
			get{
				return _cdNaturezaCausa;
			}
			set{
				_cdNaturezaCausa = value;
			}
		}//Fim da propriedade _cdNaturezaCausa

		/// <summary>Descrição da natureza da causa</summary>
		public string dsNaturezaCausa{
			get{
				return _dsNaturezaCausa;
			}
			set{
				_dsNaturezaCausa = value;
			}
		} // fim da propriedade dsNaturezaCausa

		/// <summary>Grupo em que a natureza da causa se inclui</summary>
		public GrupoNaturezaDaCausa nrGrupo {
			get { return _nrGrupo; }
			set { _nrGrupo = value; }
		} // fim da propriedade nrGrupo
		//Essa propriedade é somente para ser trafegada entre o objeto e a persistência.
		public int cdEscritorio{
			get{
				return _cdEscritorio;
			}
			set{
				_cdEscritorio = value;
			}
		} // fim da propriedade cdEscritorio
		#endregion
		//
		// Propriedades Computadas
		//
		[NoAutoDataLayerFill()]
		public string nrGrupoText {
			// Computed and not persisted. The enum member name is passed through
			// BindListObject.Translate to get its display text, so renaming an enum member changes
			// the lookup key.
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(GrupoNaturezaDaCausa), nrGrupo.ToString()); }
		} // fim da propriedade nrGrupoText

	} // fim da classe MNaturezaCausa
} // fim do namespace TORMETO.LawOffice.Messages
