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
	/// <remarks>
	/// <para>Usa data Binding da classe DataBind do TORMETO</para>
	/// </remarks>
	/// <summary>Class that encapsulates the pagamento(payment) entity data.</summary>
	[Serializable()]//To all objects don't need a custom serialization.
	[DefaultTableName("TPagamentoTransferenciaEletronica")]//To map object to database table name.
	[Join(typeof(MPagamentoTransferenciaEletronica), "cdPagamentoTransferenciaEletronica", JoinType.InnerJoin, typeof(MPagamento), "cdPagamento")]
	public class MPagamentoTransferenciaEletronica: MPagamento
	{
		#region Fields
		//Member variables.
		private int _cdPagamentoTransferenciaEletronica = int.MinValue;
		/// <summary>
		/// Kept as strings so leading zeros survive in the fixed-width numbers. The lengths are not
		/// enforced here.
		/// </summary>
		private string _dsTransacao;
		private string _dsBanco;
		private string _dsAgencia;
		private string _dsConta;
		#endregion

		#region Properties
		//
		// Public properties
		//
		/// <summary>Código do pagamento em transferência eletrônica</summary>
		[PrimaryKey()]
		public int cdPagamentoTransferenciaEletronica{
			// Joined to MPagamento by cdPagamento, so this key must equal the parent payment's
			// cdPagamento.
			get{
				return _cdPagamentoTransferenciaEletronica;
			}
			set{
				_cdPagamentoTransferenciaEletronica = value;
			}
		} // fim da propriedade cdPagamentoTransferenciaEletronica

		/// <summary>Número de identificação da transação em formato String de 8 dígitos</summary>
		public string dsTransacao{
			get{
				return _dsTransacao;
			}
			set{
				_dsTransacao = value;
			}
		} // fim da propriedade dsTransacao

		/// <summary>Número do banco do destino em formato String de 3 dígitos</summary>
		public string dsBancoDestino{
			get{
				// The field _dsBanco backs dsBancoDestino; the mapping uses the property name.
				return _dsBanco;
			}
			set{
				_dsBanco = value;
			}
		} // fim da propriedade dsBancoDestino

		/// <summary>Número da agência de destino em formato String de 4 dígitos</summary>
		public string dsAgenciaDestino{
			get{
				return _dsAgencia;
			}
			set{
				_dsAgencia = value;
			}
		} // fim da propriedade dsAgenciaDestino

		/// <summary>Número da conta de destino em formato String de 12 dígitos</summary>
		public string dsContaDestino{
			get{
				// _dsConta backs dsContaDestino, which is separate from the debit and credit
				// accounts on MPagamento.
				return _dsConta;
			}
			set{
				_dsConta = value;
			}
		} // fim da propriedade dsContaDestino
		#endregion
	} // fim da classe MPagamentoTransferenciaEletronica
} // fim do namespace TORMETO.LawOffice.Messages
