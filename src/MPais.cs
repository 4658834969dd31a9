using TORMETO.Framework;
namespace TORMETO.LawOffice.Messages{
	using System;

	using TORMETO.Framework.Windows.Forms;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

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
	#pragma warning disable
	/// <remarks>
	/// <para>Usa data Binding da classe DataBind do TORMETO</para>
	/// </remarks>
	/// <summary>Encapsula os dados do país do municipio.</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TSISPais")]//Para mapear o nome da tabela diretamente ao objeto.
	[Nolock()]
	public class MPais: IMessage
	{
		#region Fields
		//Variáveis membro
		private int _cdPais = int.MinValue;
		private string _dsPais;
		/// <summary>
		/// False by default. Nothing here stops several countries from being flagged as the
		/// default.
		/// </summary>
		private bool _flDefault = false;
		#endregion

		#region Properties
		//
		// Propriedades públicas
		//

		/// <summary>Código do país do municipio.</summary>
		[PrimaryKey(), Identity()]
		public int cdPais {
			// Identity key, assigned by the database on insert; int.MinValue marks a country that
			// is not yet saved.
			get{
				return _cdPais;
			}
			set{
				_cdPais = value;
			}
		} // fim da propriedade cdPais

		/// <summary>Nome do país do municipio.</summary>
		public string dsPais{
			get{
				return _dsPais;
			}
			set{
				_dsPais = value;
			}
		} // fim da propriedade dsPais

		/// <summary>Indica se é o pais padrão.</summary>
		public bool flDefault{
			get{
				return _flDefault;
			}
			set{
				_flDefault = value;
			}
		} // fim da propriedade flDefault
		#endregion
	} // fim da classe MPais
} // fim do namespace TORMETO.LawOffice.Messages
