/*
 * Carries one row of the VADMEmpresa view, giving a company its dsMatriz and dsMatrizFilial names,
 * CNPJ, address, phone and fax parts, SAP code and NFSe integration settings. No property is
 * marked PrimaryKey. MMATAlmoxarifado joins to this type on cdEmpresa and reads dsMatrizFilial
 * from it. The ints start at Int32.MinValue and the supplier enum starts at None.
 */
using System.ComponentModel;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages{
	using TORMETO.Framework;
	using System;
	using TORMETO.Framework.Data.AutoDataLayer;

	/// <summary> 
	/// Implementa a mensagem MVADMEmpresa
	/// </summary>
	/// <remarks>
	/// Retrato da visão VADMEmpresa
	/// </remarks>
	[Serializable()]
	[DefaultTableName("VADMEmpresa")]
	public class MVADMEmpresa : IMessage
	{
		private int _cdEmpresa=Int32.MinValue;
		private int _cdEmpresaPai=Int32.MinValue;
		private int _cdEscritorio = Int32.MinValue;
		private string _dsMatriz;
		private string _dsMatrizFilial;
		private string _CNPJ;
		private string _dsEmail;
		private string _dsLogradouro;
		private string _dsNumero;
		private string _dsComplemento;
		private string _dsBairro;
		private int _cdCidade=Int32.MinValue;
		private string _dsCidade;
		private string _dsUF;
		private string _dsCEP;
		private int _nrDDDTelefone=Int32.MinValue;
		private int _nrTelefone=Int32.MinValue;
		private int _nrExtensaoTelefone=Int32.MinValue;
		private int _nrDDDFax=Int32.MinValue;
		private int _nrFax=Int32.MinValue;
		private int _nrExtensaoFax=Int32.MinValue;
		private int _cdPais=Int32.MinValue;
		private int _nrCodPaisTelefone=Int32.MinValue;
		private int _nrCodPaisFax=Int32.MinValue;
		private string _cdSAP;
		private int _cdFilial=Int32.MinValue;
		private int _cdHandleEmpresaSaaS=Int32.MinValue;
		private eFornecedorIntegracaoNFSe _nrFornecedorNFSe = eFornecedorIntegracaoNFSe.None;
		private string _ClientIdIntegracao;
		private string _SenhaIntegracaoEncript;

		/// <summary>
		/// DefaultValue(Int32.MinValue) from System.ComponentModel matches the field's initializer.
		/// It only describes the default value and does not set it.
		/// </summary>
		[DefaultValue(Int32.MinValue)]
		public int cdEscritorio
		{
			get{return _cdEscritorio;}
			set{_cdEscritorio = value;}
		}
		/// <summary>
		/// cdEmpresa carries no PrimaryKey attribute in this view type, unlike
		/// MADMEmpresa.cdEmpresa.
		/// </summary>
		public int cdEmpresa
		{
			get{return _cdEmpresa;}
			set{_cdEmpresa = value;}
		}
		public int cdEmpresaPai
		{
			get{return _cdEmpresaPai;}
			set{_cdEmpresaPai = value;}
		}
		public string dsMatriz
		{
			get{return _dsMatriz;}
			set{_dsMatriz = value;}
		}
		public string dsMatrizFilial
		{
			get{return _dsMatrizFilial;}
			set{_dsMatrizFilial = value;}
		}
		/// <summary>
		/// The public name dsCNPJ is backed by the field _CNPJ, so code that reflects on fields
		/// sees a different name from code that reads properties.
		/// </summary>
		public string dsCNPJ
		{
			get{return _CNPJ;}
			set{_CNPJ = value;}
		}
		public string dsEmail
		{
			get{return _dsEmail;}
			set{_dsEmail = value;}
		}
		public string dsLogradouro
		{
			get{return _dsLogradouro;}
			set{_dsLogradouro = value;}
		}
		public string dsNumero
		{
			get{return _dsNumero;}
			set{_dsNumero = value;}
		}
		public string dsComplemento
		{
			get{return _dsComplemento;}
			set{_dsComplemento = value;}
		}
		public string dsBairro
		{
			get{return _dsBairro;}
			set{_dsBairro = value;}
		}
		public int cdCidade
		{
			get{return _cdCidade;}
			set{_cdCidade = value;}
		}
		public string dsCidade
		{
			get{return _dsCidade;}
			set{_dsCidade = value;}
		}
		public string dsUF
		{
			get{return _dsUF;}
			set{_dsUF = value;}
		}
		public string dsCEP
		{
			get{return _dsCEP;}
			set{_dsCEP = value;}
		}
		/// <summary>
		/// Phone and fax numbers are split into country code, area code, number and extension. Each
		/// part is an int that starts at Int32.MinValue.
		/// </summary>
		public int nrDDDTelefone
		{
			get{return _nrDDDTelefone;}
			set{_nrDDDTelefone = value;}
		}
		public int nrTelefone
		{
			get{return _nrTelefone;}
			set{_nrTelefone = value;}
		}
		public int nrExtensaoTelefone
		{
			get{return _nrExtensaoTelefone;}
			set{_nrExtensaoTelefone = value;}
		}
		public int nrDDDFax
		{
			get{return _nrDDDFax;}
			set{_nrDDDFax = value;}
		}
		public int nrFax
		{
			get{return _nrFax;}
			set{_nrFax = value;}
		}
		public int nrExtensaoFax
		{
			get{return _nrExtensaoFax;}
			set{_nrExtensaoFax = value;}
		}
		public int cdPais
		{
			get{return _cdPais;}
			set{_cdPais = value;}
		}
		public int nrCodPaisTelefone
		{
			get{return _nrCodPaisTelefone;}
			set{_nrCodPaisTelefone = value;}
		}
		public int nrCodPaisFax
		{
			get{return _nrCodPaisFax;}
			set{_nrCodPaisFax = value;}
		}
		/// <summary>
		/// cdSAP is a string here but an int in MADMEmpresa.cdSAP, so copying between the two needs
		/// a conversion.
		/// </summary>
		public string cdSAP
		{
			get{return _cdSAP;}
			set{_cdSAP = value;}
		}
		public int cdFilial
		{
			get{return _cdFilial;}
			set{_cdFilial = value;}
		}
		public int cdHandleEmpresaSaaS
		{
			get{return _cdHandleEmpresaSaaS;}
			set{_cdHandleEmpresaSaaS = value;}
		}
		/// <summary>
		/// Checked is the only property here marked NoAutoDataLayerFill, and it starts as false.
		/// </summary>
		[NoAutoDataLayerFill]
		public bool Checked { get; set; }

		public eFornecedorIntegracaoNFSe nrFornecedorNFSe
		{
			get{return _nrFornecedorNFSe;}
			set{_nrFornecedorNFSe = value;}
		}
		/// <summary>
		/// ClientIdIntegracao and SenhaIntegracaoEncript mirror the properties of the same names in
		/// MADMEmpresa, but here they have explicit backing fields. Both start as null.
		/// </summary>
		public string ClientIdIntegracao
		{
			get{return _ClientIdIntegracao;}
			set{_ClientIdIntegracao = value;}
		}
		public string SenhaIntegracaoEncript
		{
			get{return _SenhaIntegracaoEncript;}
			set{_SenhaIntegracaoEncript = value;}
		}
	}
}
