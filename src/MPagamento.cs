using System;

using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using System.Xml.Serialization;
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
	/// <summary>Class that encapsulates the pagamento(payment) entity data.</summary>
	[Serializable()]//To all objects don't need a custom serialization.
	[DefaultTableName("TPagamento")]//To map object to table name.
	[Join(typeof(MPagamento), "cdContaCredito", JoinType.InnerJoin, typeof(MConta), "cdConta")]
	[Join(typeof(MPagamento), "cdContaDebito", JoinType.InnerJoin, typeof(Messages._MConta), "cdConta")]
	[Join(typeof(MPagamento), "cdResponsavel", JoinType.InnerJoin, typeof(MContaDeAcesso), "cdContaDeAcesso")]
	[Join(typeof(MPagamento), "cdResponsavelEstorno", JoinType.LeftJoin, typeof(Messages._MContaDeAcesso), "cdContaDeAcesso")]
	[XmlInclude(typeof(MPagamentoCheque))]//To serialize using XML.
	[XmlInclude(typeof(MPagamentoTransferenciaEletronica))]//To serialize using XML.
	public class MPagamento: IMessage
	{
	

		#region Fields
		//Member variables.
		private int _cdPagamento = int.MinValue;
		/// <summary>
		/// Office owning the payment; int.MinValue means it is unset.
		/// </summary>
		private int _cdEscritorio = int.MinValue;
		private DateTime _dtRegistro = DateTime.MinValue;
		private int _cdResponsavel = int.MinValue;
		private DateTime _dtCompetencia = DateTime.MinValue;
		private int _cdContaDebito = int.MinValue;
		private int _cdContaCredito = int.MinValue;
		/// <summary>
		/// Decimal.MinValue marks an amount that was never entered. Zero remains a real amount.
		/// </summary>
		private Decimal _vlPagamento = Decimal.MinValue;
		private string _dsHistorico;
		/// <summary>
		/// DateTime.MinValue means the payment has not been reversed. The setter keeps estornado in
		/// step with this.
		/// </summary>
		private DateTime _dtEstorno = DateTime.MinValue;
		private int _cdResponsavelEstorno = int.MinValue;
		private string _dsMotivoEstorno;
		private string _dsResponsavel;
		private string _dsResponsavelEstorno;
		private string _dsContaCredito;
		private string _dsContaDebito;
		private string _dsFavorecido;
		/// <summary>
		/// The field name differs from the property name nrFormaPagamento; the mapping follows the
		/// property.
		/// </summary>
		private FormaDePagamento _nrPagamento = FormaDePagamento.None;
		/// <summary>
		/// Only updated through the dtEstorno setter; it has no setter of its own.
		/// </summary>
		private bool _Estornado = false;
		private int _nrContaDebito = int.MinValue;
		private int _nrContaCredito = int.MinValue;
		/// <summary>
		/// These subtype instances are not persisted and stay null until the caller attaches one.
		/// </summary>
		private MPagamentoCheque _PagamentoCheque = null;
		private MPagamentoTransferenciaEletronica _PagamentoTransferencia = null;
		#endregion
		
		#region Properties
		//
		// Public properties
		//
		/// <summary>Código do pagamento.</summary>
		[PrimaryKey()]
		[Identity()]
		public int cdPagamento{
			get{
				return _cdPagamento;
			}
			set{
				_cdPagamento = value;
			}
		} // fim da propriedade cdPagamento

		/// <summary>Código do escritório.</summary>
		public int cdEscritorio{
			get{
				return _cdEscritorio;
			}
			set{
				_cdEscritorio = value;
			}
		} // fim da propriedade cdEscritorio

		/// <summary>Data do registro do pagamento.</summary>
		public DateTime dtRegistro{
			get{
				return _dtRegistro;
			}
			set{
				_dtRegistro = value;
			}
		} // fim da propriedade dtRegistro

		/// <summary>Código do responsável pelo pagamento.</summary>
		public int cdResponsavel{
			get{
				return _cdResponsavel;
			}
			set{
				_cdResponsavel = value;
			}
		} // fim da propriedade cdResponsavel

		/// <summary>Data da competência do pagamento.</summary>
		public DateTime dtCompetencia{
			get{
				return _dtCompetencia;
			}
			set{
				_dtCompetencia = value;
			}
		} // fim da propriedade dtCompetencia

		/// <summary>Código da conta de débito.</summary>
		public int cdContaDebito{
			get{
				return _cdContaDebito;
			}
			set{
				_cdContaDebito = value;
			}
		} // fim da propriedade cdContaDebito

		/// <summary>Código da conta de crédito.</summary>
		public int cdContaCredito{
			get{
				return _cdContaCredito;
			}
			set{
				_cdContaCredito = value;
			}
		} // fim da propriedade cdContaCredito

		/// <summary>Valor do pagamento.</summary>
		public Decimal vlPagamento{
			get{
				return _vlPagamento;
			}
			set{
				_vlPagamento = value;
			}
		} // fim da propriedade vlPagamento

		/// <summary>Histórico com informações da operação de pagamento.</summary>
		public string dsHistorico{
			get{
				return _dsHistorico;
			}
			set{
				_dsHistorico = value;
			}
		} // fim da propriedade dsHistorico

		/// <summary>Data em que o pagamento foi estornado.</summary>
		public DateTime dtEstorno{
			get{
				return _dtEstorno;
			}
			set{
				_dtEstorno = value;
				// Keeps the reversal flag tied to the date: assigning DateTime.MinValue clears it,
				// and any other date sets it.
				_Estornado = (dtEstorno != DateTime.MinValue);
			}
		} // fim da propriedade dtEstorno

		/// <summary>Código do responsável pelo estorno do pagamento.</summary>
		public int cdResponsavelEstorno{
			get{
				return _cdResponsavelEstorno;
			}
			set{
				_cdResponsavelEstorno = value;
			}
		} // fim da propriedade cdResponsavelEstorno

		/// <summary>Descrição do motivo do estorno do pagamento.</summary>
		public string dsMotivoEstorno{
			get{
				return _dsMotivoEstorno;
			}
			set{
				_dsMotivoEstorno = value;
			}
		} // fim da propriedade dsMotivoEstorno

		/// <summary>Nome do favorecido do pagamento.</summary>
		public string dsFavorecido{
			get{
				return _dsFavorecido;
			}
			set{
				_dsFavorecido = value;
			}
		} // fim da propriedade dsFavorecido

		/// <summary>Forma de pagamento.</summary>
		public FormaDePagamento nrFormaPagamento {
			get {
				return _nrPagamento;
			}
			set {
				_nrPagamento = value;
			}
		} // fim da propriedade nrFormaPagamento

		/// <summary>Descrição de nrFormaPagamento</summary>
		[NoAutoDataLayerFill]
		public string nrFormaPagamentoText{
			get{
				// Not persisted. The enum member name is used as the translation key, so renaming
				// a FormaDePagamento member changes the text shown.
				return BindListObject.Translate(typeof(FormaDePagamento), _nrPagamento.ToString());
			}
		} // fim da propriedade nrFormaPagamentoText

		/// <summary>
		/// Taken from the inner join on cdResponsavel. A payment with no matching access account is
		/// left out of the query entirely.
		/// </summary>
		[DataReference(typeof(MContaDeAcesso), "dsConta")]
		public string dsResponsavel{
			get{
				return _dsResponsavel;
			}
			set{
				_dsResponsavel = value;
			}
		} // fim da propriedade dsResponsavel

		/// <summary>
		/// Reversal responsible is joined with a left join through the _MContaDeAcesso alias, so an
		/// unreversed payment still loads with this left null.
		/// </summary>
		[DataReference(typeof(_MContaDeAcesso), "dsConta")]
		public string dsResponsavelEstorno{
			get{
				return _dsResponsavelEstorno;
			}
			set{
				_dsResponsavelEstorno = value;
			}
		} // fim da propriedade dsResponsavelEstorno

		/// <summary>
		/// Credit account fields come from MConta and debit fields from the _MConta alias. That
		/// keeps the two inner joins on the same table apart.
		/// </summary>
		[DataReference(typeof(MConta), "dsConta")]
		public string dsContaCredito{
			get{
				return _dsContaCredito;
			}
			set{
				_dsContaCredito = value;
			}
		} // fim da propriedade dsContaCredito

		/// <summary>
		/// Read through the _MConta alias, which is joined on cdContaDebito.
		/// </summary>
		[DataReference(typeof(_MConta), "dsConta")]
		public string dsContaDebito{
			get{
				return _dsContaDebito;
			}
			set{
				_dsContaDebito = value;
			}
		} // fim da propriedade dsContaDebito

		/// <summary>
		/// Account number of the credit account from the join. int.MinValue means no value was
		/// loaded.
		/// </summary>
		[DataReference(typeof(MConta), "nrConta")]
		public int nrContaCredito{
			get{
				return _nrContaCredito;
			}
			set{
				_nrContaCredito = value;
			}
		} // fim da propriedade nrContaCredito

		/// <summary>
		/// Account number of the debit account from the join. int.MinValue means no value was
		/// loaded.
		/// </summary>
		[DataReference(typeof(_MConta), "nrConta")]
		public int nrContaDebito{
			get{
				return _nrContaDebito;
			}
			set{
				_nrContaDebito = value;
			}
		} // fim da propriedade nrContaDebito

		/// <summary>Indica se o pagamento foi estornado.</summary>
		[NoAutoDataLayerFill()]
		public bool estornado{
			// Derived from dtEstorno and not stored, so it is false after loading unless the
			// loader sets dtEstorno.
			get {
				return _Estornado;
			}
		} // fim da propriedade estornado

		/// <summary>
		/// Kept out of automatic filling; the caller loads and attaches the cheque details.
		/// </summary>
		[NoAutoDataLayerFill()]
		public MPagamentoCheque PagamentoCheque {
			get {
				return _PagamentoCheque;
			}
			set {
				_PagamentoCheque = value;
			}
		} // fim da propriedade PagamentoCheque

		/// <summary>
		/// Kept out of automatic filling; the caller loads and attaches the transfer details.
		/// </summary>
		[NoAutoDataLayerFill()]
		public MPagamentoTransferenciaEletronica PagamentoTransferencia {
			get {
				return _PagamentoTransferencia;
			}
			set {
				_PagamentoTransferencia = value;
			}
		} // fim da propriedade PagamentoTransferencia
		#endregion
	} // fim da classe MPagamento
} // fim do namespace TORMETO.LawOffice.Messages
