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
	/// <summary>Encapsula os dados do cabeçalho de um planejamento financeiro.</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TMONPlanejamentoFinanceiro")]//Para mapear o nome da tabela diretamente ao objeto.
	public class MMONPlanejamentoFinanceiro: IMessage
	{
		/// <remarks>
		/// <para>Usa data Binding da classe DataBind do TORMETO</para>
		/// </remarks>
		/// <summary>Default constructor.</summary>
		public MMONPlanejamentoFinanceiro()
        {
		}

		#region Fields
		//Variáveis do membro
		private int _cdPlanejamentoFinanceiro = int.MinValue;
		/// <summary>
		/// Stays null until it is assigned; nothing here sets a default name.
		/// </summary>
		private string _dsNome;
		/// <summary>
		/// int.MinValue means no type has been chosen. The numeric meaning of each type is not
		/// defined in this class.
		/// </summary>
		private int _nrTipo = int.MinValue;
		#endregion
		//
		// Propriedades públicas
		//

		#region Properties
		/// <summary>Código identificador do planejamento financeiro</summary>
		[PrimaryKey()]
		public int cdPlanejamentoFinanceiro{
			get{
				return _cdPlanejamentoFinanceiro;
			}
			set{
				_cdPlanejamentoFinanceiro = value;
			}
		} // fim da propriedade cdPlanejamentoFinanceiro

		/// <summary>Nome do planejamento financeiro</summary>
		public string dsNome{
			get{
				return _dsNome;
			}
			set{
				_dsNome = value;
			}
		} // fim da propriedade dsNome

		/// <summary>Tipo</summary>
		public int nrTipo{
			get{
				return _nrTipo;
			}
			set{
				_nrTipo = value;
			}
		} // fim da propriedade nrTipo

		#endregion
	} // fim da classe MMONPlanejamentoFinanceiro
} // fim do namespace TORMETO.LawOffice.Messages
