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
	/// <summary>Representa a entidade natureza de processo interno.</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TSISNaturezaProcessoInterno")]//Para mapear o nome da tabela diretamente ao objeto.
	[Nolock()]
	public class MNaturezaProcessoInterno: IMessage
	{

		#region Fields
		//Variáveis membro
		private int _cdNaturezaProcessoInterno = int.MinValue;
		/// <summary>
		/// Null until assigned. The key above has no Identity, so the caller supplies it.
		/// </summary>
		private string _dsDescricao;
		#endregion

		#region Properties
		//
		// Propriedades públicas
		//
		/// <summary>Código da natureza de um determinado processo em uma escala interna.</summary>
		[PrimaryKey()]
		public int cdNaturezaProcessoInterno {
			get{
				return _cdNaturezaProcessoInterno;
			}
			set{
				_cdNaturezaProcessoInterno = value;
			}
		}//Fim da propriedade cdNaturezaProcessoInterno

		/// <summary>Descrição da natureza de um determinado processo em uma escala interna.</summary>
		public string dsDescricao{
			get{
				return _dsDescricao;
			}
			set{
				_dsDescricao = value;
			}
		} // fim da propriedade dsDescricao
		#endregion
	} // fim da classe MNaturezaProcessoInterno
} // fim do namespace TORMETO.LawOffice.Messages
