using System;

using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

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
namespace TORMETO.LawOffice.Messages {
	/// <remarks>
	/// <para>Usa data Binding da classe DataBind do TORMETO</para>
	/// </remarks>
	/// <summary>Classe que encapsula os dados da natureza da causa do processo.</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TNaturezaDaCausa")]//Para mapear o nome da tabela diretamente ao objeto.

	public class MProcessoNaturezaCausaSelecionada: MNaturezaCausa
	{

		#region Fields
		//Membros
		private int _cdProcesso = int.MinValue;
		#endregion

		#region Properties
		//
		// Propriedades públicas
		//

		/// <summary>Código do processo</summary>
		[NoAutoDataLayerFill()]
		public int cdProcesso {
			// Not read from the table. The caller sets it to mark this nature as linked to a
			// process.
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}//Fim da propriedade _cdProcesso

		/// <summary>Indica se esta natureza de causa está selecionada para um determinado processo</summary>
		[NoAutoDataLayerFill()]
		public bool Selecionada {
			// Selected exactly when a process code has been assigned. Resetting cdProcesso to
			// int.MinValue clears the selection.
			get { return cdProcesso != int.MinValue; }
		}


		#endregion
	} // fim da classe MProcessoNaturezaCausaSelecionada
} // fim do namespace TORMETO.LawOffice.Messages
