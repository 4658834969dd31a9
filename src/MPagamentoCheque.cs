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
namespace TORMETO.LawOffice.Messages{
	/// <remarks>
	/// <para>Usa data Binding da classe DataBind do TORMETO</para>
	/// </remarks>
	/// <summary>Class that encapsulates the pagamento(payment) entity data.</summary>
	[Serializable()]//To all objects don't need a custom serialization.
	[DefaultTableName("TPagamentoCheque")]//To map object to database table name.
	[Join(typeof(MPagamentoCheque), "cdPagamentoCheque", JoinType.InnerJoin, typeof(MPagamento), "cdPagamento")]
	public class MPagamentoCheque : MPagamento {

		#region Fields
		//Member variables.
		private int _cdPagamentoCheque = int.MinValue;
		/// <summary>
		/// The summary says six digits, kept as a string so leading zeros survive. The length is
		/// not enforced here.
		/// </summary>
		private string _dsCheque;
		#endregion Fields

		#region Properties
		/// <summary>Código do pagamento em cheque</summary>
		[PrimaryKey()]
		public int cdPagamentoCheque {
			// Joined to MPagamento by cdPagamento, so this key must equal the parent payment's
			// cdPagamento.
			get {
				return _cdPagamentoCheque;
			}
			set {
				_cdPagamentoCheque = value;
			}
		} // fim da propriedade cdPagamentoCheque

		/// <summary>Número do cheque em formato String de 6 dígitos</summary>
		public string dsCheque {
			get {
				return _dsCheque;
			}
			set {
				_dsCheque = value;
			}
		} // fim da propriedade dsCheque
		#endregion Properties
	}
} // fim do namespace TORMETO.LawOffice.Messages
