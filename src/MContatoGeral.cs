using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Representa um container para guardar os dados de um contato geral
	/// </summary>
	[DefaultTableName("TContatoGeral")]
	public class MContatoGeral : IMessage
	{
		/// <summary>
		/// Key and code fields start at Int32.MinValue rather than 0, so a new contact can be told
		/// apart from one loaded with a real id.
		/// </summary>
		int _cdContatoGeral = Int32.MinValue;
		string _dsNome;
		string _dsEmail;
		/// <summary>
		/// Enum fields start at None until a value is set or loaded.
		/// </summary>
		Aplicabilidade _nrTipoDePessoa = Aplicabilidade.None;
		string _dsCPFCNPJ;
		string _dsNumeroPaisTelefonePrincipal;
		string _dsDDDTelefonePrincipal;
		string _dsTelefonePrincipal;
		string _dsExtensaoTelefonePrincipal;
		TipoDeTelefone _nrTipoDeTelefone = TipoDeTelefone.None;
		string _dsLogradouroPrincipal;
		TipoDeEndereco _nrTipoDeEndereco = TipoDeEndereco.None;
		string _dsNumeroEnderecoPrincipal;
		string _dsComplementoPrincipal;
		string _dsBairroPrincipal;
		string _dsCidadePrincipal;
		int _cdCidadePrincipal = Int32.MinValue;
		string _dsEstadoPrincipal;
		string _dsCEPPrincipal;
		string _dsRG;
		int _cdPais = Int32.MinValue;
		string _dsCargo;
		bool _inAtivo;
		int _cdParte = Int32.MinValue;
        string _dsPaisPrincipal;
		string _dsCodigoOriginal;
		string _dsNomeFantasia;
		/// <summary>
		/// Plain bool fields start as false.
		/// </summary>
		bool _inSolicitante;

		/// <summary>
		/// Id (chave primária) do contato
		/// </summary>
		[PrimaryKey, Identity]
		public Int32 cdContatoGeral
		{
			get { return this._cdContatoGeral; }
			set { this._cdContatoGeral = value; }
		}

		/// <summary>
		/// Nome do contato
		/// </summary>
		public String dsNome
		{
			get { return this._dsNome; }
			set { this._dsNome = value; }
		}

        public String dsNomeFantasia
        {
            get { return this._dsNomeFantasia; }
            set { this._dsNomeFantasia = value; }
        }

		/// <summary>
		/// Email do contato
		/// </summary>
		public String dsEmail 
		{
			get { return this._dsEmail; }
			set { this._dsEmail = value; }
		}

		/// <summary>
		/// Se pessoa física ou pessoa jurídica 
		/// </summary>
		public Aplicabilidade nrTipoDePessoa
		{
			get { return this._nrTipoDePessoa; }
			set { this._nrTipoDePessoa = value; }
		}

		/// <summary>
		/// Se pessoa física ou pessoa jurídica 
		/// </summary>
		[NoAutoDataLayerFill]
		public String dsTipoDePessoa
		{
			// The enum name is passed as text, so the description shown follows whatever name
			// nrTipoDePessoa currently holds.
			get { return EnumHelper<Aplicabilidade>.GetEnumDescription(nrTipoDePessoa.ToString()); }
		}

		public String dsCPFCNPJ 
		{
			get { return this._dsCPFCNPJ; }
			set { this._dsCPFCNPJ = value; }
		}

		/// <summary>
		/// Número do país principal do telefone do contato
		/// </summary>
		public String dsNumeroPaisTelefonePrincipal 
		{
			get { return this._dsNumeroPaisTelefonePrincipal; }
			set { this._dsNumeroPaisTelefonePrincipal = value; }
		}

		/// <summary>
		/// DDD principal do telefone do contato
		/// </summary>
		public String dsDDDTelefonePrincipal 
		{
			get { return this._dsDDDTelefonePrincipal; }
			set { this._dsDDDTelefonePrincipal = value; }
		}


		/// <summary>
		/// Telefone principal do contato
		/// </summary>
		public String dsTelefonePrincipal 
		{
			get { return this._dsTelefonePrincipal; }
			set { this._dsTelefonePrincipal = value; }
		}
		
		/// <summary>
		/// Extensãoo telefone principal do contato
		/// </summary>
		public String dsExtensaoTelefonePrincipal 
		{
			get { return this._dsExtensaoTelefonePrincipal; }
			set { this._dsExtensaoTelefonePrincipal = value; }
		}

		/// <summary>
		/// Tipo de telefone do telefone principal do contato
		/// </summary>
		public TipoDeTelefone nrTipoDeTelefone 
		{
			get { return this._nrTipoDeTelefone; }
			set { this._nrTipoDeTelefone = value; }
		}

		/// <summary>
		/// Logradouro do endereço principal do contato
		/// </summary>
		public String dsLogradouroPrincipal 
		{
			get { return this._dsLogradouroPrincipal; }
			set { this._dsLogradouroPrincipal = value; }
		}

		/// <summary>
		/// Tipo do endereço principal do contato
		/// </summary>
		public TipoDeEndereco nrTipoDeEndereco 
		{
			get { return this._nrTipoDeEndereco; }
			set { this._nrTipoDeEndereco = value; }
		}

		/// <summary>
		/// Número do endereço principal do contato
		/// </summary>
		public String dsNumeroEnderecoPrincipal 
		{
			get { return this._dsNumeroEnderecoPrincipal; }
			set { this._dsNumeroEnderecoPrincipal = value; }
		}

		/// <summary>
		/// Complemento do endereço principal do contato do contato
		/// </summary>
		public String dsComplementoPrincipal 
		{
			get { return this._dsComplementoPrincipal; }
			set { this._dsComplementoPrincipal = value; }
		}

		/// <summary>
		/// Bairro do endereço principal do contato
		/// </summary>
		public String dsBairroPrincipal 
		{
			get { return this._dsBairroPrincipal; }
			set { this._dsBairroPrincipal = value; }
		}

		/// <summary>
		/// Cidade do endereço principal do contato
		/// </summary>
		public String dsCidadePrincipal 
		{
			get { return this._dsCidadePrincipal; }
			set { this._dsCidadePrincipal = value; }
		}

		public Int32 cdCidadePrincipal 
		{
			get { return this._cdCidadePrincipal; }
			set { this._cdCidadePrincipal = value; }
		}

		/// <summary>
		/// Estado do endereço principal do contato
		/// </summary>
		public String dsEstadoPrincipal 
		{
			get { return this._dsEstadoPrincipal; }
			set { this._dsEstadoPrincipal = value; }
		}

		/// <summary>
		/// Cep do endereço principal do contato
		/// </summary>
		public String dsCEPPrincipal 
		{
			get { return this._dsCEPPrincipal; }
			set { this._dsCEPPrincipal = value; }
		}

		public String dsRG 
		{
			get { return this._dsRG; }
			set { this._dsRG = value; }
		}

		/// <summary>
		/// The property name differs from its backing field _cdPais; both refer to the same value.
		/// </summary>
		public Int32 cdPaisPrincipal
		{
			get { return this._cdPais; }
			set { this._cdPais = value; }
		}

		public String dsCargo 
		{
			get { return this._dsCargo; }
			set { this._dsCargo = value; }
		}

        /// <summary>
        /// This is not filled from TContatoGeral and must be set by the caller.
        /// dsTelefonePrincipalCompleto reads it, so an unset value leaves the country out of that
        /// text.
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsPaisPrincipal
        {
            get { return this._dsPaisPrincipal; }
            set { this._dsPaisPrincipal = value; }
        }

		/// <summary>
		/// Contato esta ativo ou inativo
		/// </summary>
		public Boolean inAtivo 
		{
			get { return this._inAtivo; }
			set { this._inAtivo = value; }
		}

		public Int32 cdParte
		{
			get { return this._cdParte; }
			set { this._cdParte = value; }
		}

		MContatoGeralEndereco[] _OutrosEnderecos;

		/// <summary>
		/// Extra addresses, phones, links and cases are arrays kept out of the automatic fill. They
		/// stay null until loaded separately.
		/// </summary>
		[NoAutoDataLayerFill]
		public MContatoGeralEndereco[] OutrosEnderecos
		{
			get { return this._OutrosEnderecos; }
			set { this._OutrosEnderecos = value; }
		}

        MContatoGeralTelefone[] _OutrosTelefones;

		/// <summary>
		/// Outros telefôs desse contato.
		/// </summary>
		[NoAutoDataLayerFill]
		public MContatoGeralTelefone[] OutrosTelefones
		{
			get { return this._OutrosTelefones; }
			set { this._OutrosTelefones = value; }
		}

        [NoAutoDataLayerFill]
        public MContatoGeralVinculo[] Vinculos
        { 
            get; 
            set; 
        } 
        /// <summary>
        /// Telefone Completo
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsTelefonePrincipalCompleto
        { 
            // Each part is added only when it is not null or empty. An all-empty contact yields ""
            // and never null.
            get
            {
                // Example: country "Brasil", DDD "11", phone "5555-0000" and extension "12" give
                // "Brasil (11)5555-0000  12".
                String resultado = "";
                if (string.IsNullOrEmpty(dsPaisPrincipal) == false)
                {
                    // This uses the country text dsPaisPrincipal, not the numeric
                    // dsNumeroPaisTelefonePrincipal.
                    resultado += dsPaisPrincipal + " ";
                }
                if (string.IsNullOrEmpty(dsDDDTelefonePrincipal) == false)
                {
                    resultado += "(" + dsDDDTelefonePrincipal + ")";
                }
                if (string.IsNullOrEmpty(dsTelefonePrincipal) == false)
                {
                    resultado += dsTelefonePrincipal;
                }
                if (string.IsNullOrEmpty( dsExtensaoTelefonePrincipal) == false)
                {
                    // The extension is separated from the number by two spaces.
                    resultado += "  " + dsExtensaoTelefonePrincipal;
                }

                return resultado;
            }
        } 

        MProcessoBase[] _CasosVinculadosAParte;
        [NoAutoDataLayerFill]
        public MProcessoBase[] CasosVinculadosAParte 
        {
            get { return _CasosVinculadosAParte; }
            set { _CasosVinculadosAParte = value; }
        }

		public String dsCodigoOriginal
		{
			get { return this._dsCodigoOriginal; }
			set { this._dsCodigoOriginal = value; }
		}

		/// <summary>
		/// Se o contato é um solicitante
		/// </summary>
		public bool inSolicitante
		{
			get { return this._inSolicitante; }
			set { this._inSolicitante = value; }
		}
	}
}
