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
namespace TORMETO.LawOffice.Messages {
	/// <summary>Entidade Nivel do Plano de Contas.</summary>
	[Serializable()]// Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TNivelPlanoDeConta")]// Para mapear o nome da tabela diretamente ao objeto.

	public class MNivelPlanoDeConta : IMessage {

		#region Fields
		/// <summary>
		/// Identity key, so the database assigns it on insert; int.MinValue marks a level that is
		/// not yet saved.
		/// </summary>
		private int _cdNivelPlanoDeConta = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		private int _nrNivel = int.MinValue;
		/// <summary>
		/// Starts at 1 rather than at an unset marker, so a new level already has a usable width of
		/// one digit.
		/// </summary>
		private int _nrQtdeDigitos = 1;
		/// <summary>
		/// False by default, so numbering is not sequential unless this is turned on.
		/// </summary>
		private bool _inNumeraSequencial = false;
		/// <summary>
		/// None means no account type is restricted for this level.
		/// </summary>
		private TipoDeContaParaEstrutura _nrTipoContaAceito = TipoDeContaParaEstrutura.None;
		#endregion

		#region Properties
		///<summary>Código identificador do nível</summary>
		[PrimaryKey()]
		[Identity()]
		public int cdNivelPlanoDeConta{
			get { return _cdNivelPlanoDeConta; }
			set { _cdNivelPlanoDeConta = value; }
		}//Fim da propriedade cdNivelPlanoDeConta

		/// <summary>Código do Escritório.</summary>
		public int cdEscritorio{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}//Fim da propriedade cdEscritorio

		/// <summary>Número do nível</summary>
		public int nrNivel{
			get { return _nrNivel; }
			set { _nrNivel = value; }
		}//Fim da propriedade nrNivel

		/// <summary>Definição da quantidade de digitos para cada nível.</summary>
		public int nrQtdeDigitos{
			get { return _nrQtdeDigitos; }
			set { _nrQtdeDigitos = value; }
		}//Fim da propriedade nrQtdeDigitos

		/// <summary>Indica se a numeração é sequencial</summary>
		public bool inNumeraSequencial{
			get { return _inNumeraSequencial; }
			set { _inNumeraSequencial = value; }
		}//Fim da propriedade inNumeraSequencial

		public TipoDeContaParaEstrutura nrTipoContaAceito {
			get {
				return _nrTipoContaAceito;
			}
			set {
				_nrTipoContaAceito = value;
			}
		} // fim da propriedade nrTipoContaAceito

		/// <summary>Retorna o valor da constante TipoDeContaParaEstrutura do nrTipoContaAceito</summary>
		[NoAutoDataLayerFill()]
		public int nrTipoContaAceitoValue {
			// Integer view of the same field for binding. Setting it casts without checking, so
			// any int is accepted, even one with no named enum member.
			get {
				return ((int)nrTipoContaAceito);
			}
			set {
				_nrTipoContaAceito = (TipoDeContaParaEstrutura)value;
			}
		}//Fim da propriedade nrTipoContaAceitoValue
		#endregion Properties
	}
} // fim do namespace TORMETO.LawOffice.Messages
