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
	/// <summary>Encapsula os dados de uma categoria de um planejamento financeiro.</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TMONPlanejamentoFinanceiroCategoria")]//Para mapear o nome da tabela diretamente ao objeto.
	public class MMONPlanejamentoFinanceiroCategoria: IMessage
	{
		#region Fields
		//Variáveis do membro
		private int _cdPlanejamentoFinanceiroCategoria = int.MinValue;
		/// <summary>
		/// Links this category row to its MMONPlanejamentoFinanceiro header. int.MinValue means it
		/// is not yet attached to any plan.
		/// </summary>
		private int _cdPlanejamentoFinanceiro = int.MinValue;
		/// <summary>
		/// The launch category this budget line applies to; int.MinValue means it is unset.
		/// </summary>
		private int _cdCategoriaLancamento = int.MinValue;
		/// <summary>
		/// Decimal.MinValue is the "no amount entered" marker. Check for it before summing, or a
		/// single unset line makes the total hugely negative.
		/// </summary>
		private Decimal _vlValor = Decimal.MinValue;
		#endregion

		/// <summary>Default constructor.</summary>
		public MMONPlanejamentoFinanceiroCategoria(){

		}

		#region Properties
		//
		// Propriedades públicas
		//
		/// <summary>Código identificador de uma categoria do planejamento financeiro.</summary>
		[PrimaryKey()]
		public int cdPlanejamentoFinanceiroCategoria{
			get{
				return _cdPlanejamentoFinanceiroCategoria;
			}
			set{
				_cdPlanejamentoFinanceiroCategoria = value;
			}
		}//Fim da propriedade cdPlanejamentoFinanceiroCategoria

		/// <summary>Código identificador do planejamento financeiro.</summary>
		public int cdPlanejamentoFinanceiro{
			get{
				return _cdPlanejamentoFinanceiro;
			}
			set{
				_cdPlanejamentoFinanceiro = value;
			}
		}//Fim da propriedade cdPlanejamentoFinanceiro

		/// <summary>Código identificador da categoria de lançamento.</summary>
		public int cdCategoriaLancamento{
			get{
				return _cdCategoriaLancamento;
			}
			set{
				_cdCategoriaLancamento = value;
			}
		}//Fim da propriedade cdCategoriaLancamento

		/// <summary>Valor da categoria do planejamento financeiro.</summary>
		public Decimal vlValor{
			get{
				return _vlValor;
			}
			set{
				_vlValor = value;
			}
		}//Fim da propriedade vlValor
		#endregion
	} // fim da classe MMONPlanejamentoFinanceiroCategoria
} // fim do namespace TORMETO.LawOffice.Messages
