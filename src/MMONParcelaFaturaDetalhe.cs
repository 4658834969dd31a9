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
	/// <summary>
	/// Adds only the fee-note sequence number to the instalment it inherits from MMONParcelaFatura.
	/// </summary>
	[Serializable()]
	public class MMONParcelaFaturaDetalhe : TORMETO.LawOffice.Messages.MMONParcelaFatura{
		#region Fields
		
		#endregion

		#region Default constructor
		public MMONParcelaFaturaDetalhe(){
		}
		#endregion

		#region Properties
		/// <summary>
		/// The value is filled from the nrSequencialDaNotaDeHonorarios column of the
		/// MMONFechamentoCliente data joined in, not from this record's own table.
		/// </summary>
		[DataReferenceAttribute(typeof(TORMETO.LawOffice.Messages.MMONFechamentoCliente), "nrSequencialDaNotaDeHonorarios")]
		public int nrSequencialDaNotaDeHonorarios{
			get { return _nrSequencialDaNotaDeHonorarios; }
			set { _nrSequencialDaNotaDeHonorarios = value; }
		}
		/// <summary>
		/// int.MinValue marks "not set", so zero stays a valid sequence number. Test against
		/// int.MinValue, never against 0.
		/// </summary>
		private int _nrSequencialDaNotaDeHonorarios = int.MinValue;

		#endregion

		#region Computed Properties

		#endregion
	} // fim da classe MMONParcelaFaturaDetalhe
} // fim do namespace TORMETO.LawOffice.Messages
