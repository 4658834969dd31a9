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
	/// <summary>Define os parâmetros que devem ser utilizados pelo algorítimo de definição dos responsáveis pela aprovação de um lançamento</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	public class MMONParametrosAprovacaoLancamento: IMessage
	{
		/// <remarks>
		/// <para>Usa data Binding da classe DataBind do TORMETO</para>
		/// </remarks>
		/// <summary>Default constructor.</summary>
		public MMONParametrosAprovacaoLancamento()
        {
		}

		#region Fields
		//Variáveis do membro
		private int _cdCategoriaLancamento = int.MinValue;
		/// <summary>
		/// These parameters carry the launch being checked against the approval rules. int.MinValue
		/// means no area is given for the search.
		/// </summary>
		private int _cdArea = int.MinValue;
		/// <summary>
		/// Decimal.MinValue means no launch amount was supplied for the search.
		/// </summary>
		private Decimal _vlValorLancamento = Decimal.MinValue;
		/// <summary>
		/// None means no mode is given. The rule records use the same enum, so matching compares
		/// values directly.
		/// </summary>
		private ModalidadeRegraAprovacaoLancamento _nrModalidadeRegra = ModalidadeRegraAprovacaoLancamento.None;
		#endregion

		#region Properties
		//
		// Propriedades públicas
		//
		/// <summary>Código da categoria de lançamento utilizada para pesquisar o responsável para aprovação (opcional)</summary>
		public int cdCategoriaLancamento{
			get{
				return _cdCategoriaLancamento;
			}
			set{
				_cdCategoriaLancamento = value;
			}
		} // fim da propriedade cdCategoriaLancamento

		/// <summary>Código da área utilizada para pesquisar o responsável para aprovação (opcional)</summary>
		public int cdArea{
			get{
				return _cdArea;
			}
			set{
				_cdArea = value;
			}
		} // fim da propriedade cdArea

		/// <summary>O valor do lançamento utilizado para pesquisar o responsável para aprovação (opcional)</summary>
		public Decimal vlValorLancamento{
			get{
				return _vlValorLancamento;
			}
			set{
				_vlValorLancamento = value;
			}
		} // fim da propriedade vlValorLancamento

		/// <summary>
		/// The mode the rule search is filtered by. It has no table mapping because this class has
		/// no DefaultTableName.
		/// </summary>
		public ModalidadeRegraAprovacaoLancamento nrModalidadeRegra {
			get {
				return _nrModalidadeRegra;
			}
			set {
				_nrModalidadeRegra = value;
			}
		} // fim da propriedade nrModalidadeRegra
		#endregion
	} // fim da classe MMONParametrosAprovacaoLancamento
} // fim do namespace TORMETO.LawOffice.Messages
