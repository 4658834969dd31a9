/*
 * Holds one row of TADMEmpresa as a serializable message made of plain get/set properties, with no
 * logic of its own. The class-level Join links cdFilial to MFilial.cdFilial with a left join, so a
 * company row that has no matching MFilial row is still kept. The integer codes start at
 * Int32.MinValue and the two NFSe enums start at None, so a property that was never assigned reads
 * back as that value rather than 0. Certificate data, integration credentials, invoice sequence
 * counters and the NFSe field values all travel together on this one message.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages{
	using TORMETO.Framework;
	using System;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer;
	using TORMETO.LawOffice.Messages.Document;

	/// <summary> 
	/// Implementa a mensagem MADMEmpresa
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TADMEmpresa
	/// </remarks>
	[Serializable()]
	[DefaultTableName("TADMEmpresa")]
	[Join(typeof(MADMEmpresa), "cdFilial", JoinType.Left, typeof(MFilial), "cdFilial")]
	public class MADMEmpresa : IMessage
	{
		/// <summary>
		/// Every int field starts at Int32.MinValue rather than 0. A caller testing for an unset
		/// code must compare against Int32.MinValue, because 0 is a real assigned value.
		/// </summary>
		private int _cdEmpresa=Int32.MinValue;
		private int _cdEscritorio=Int32.MinValue;
		private int _cdEmpresaPai=Int32.MinValue;
		private int _cdFilial=Int32.MinValue;
		private int _cdSAP=Int32.MinValue;
		private string _dsLogotipo;
		private string _dsCodigoSAP;
		private string _dsCCM;
		private string _dsInscricaoEstadual;
		private int _nrSequencialDaNotaDeHonorarios=Int32.MinValue;
		private int _nrSequencialDaNotaDeDespesas=Int32.MinValue;
		private int _nrSequenciaDaNotaFiscal=Int32.MinValue;
		private byte[] _imagem;
		private int _nrUltimoNumeroContrato = Int32.MinValue;
		/// <summary>
		/// Both enums start at their None member, so a new message names no supplier and no
		/// acceptance state until one is set.
		/// </summary>
		private SituacaoAceiteIntegracaoNFSe _nrSituacaoAceite = SituacaoAceiteIntegracaoNFSe.None;
		private eFornecedorIntegracaoNFSe _nrFornecedorNFSe = eFornecedorIntegracaoNFSe.None;
		/// <summary>
		/// This field has no initializer, so it starts at default(DateTime), which equals
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _dtExpiracaoCertificado;
		private string _dsNomeArquivoCert;
		private string _CertificadoType;
		private int _cdLoteNFSe = Int32.MinValue;
		private string _dsSerieNFSe;

		/// <summary>
		/// cdEmpresa is the only property in this class marked PrimaryKey and Identity.
		/// </summary>
		[PrimaryKey]
		[Identity]
		public int cdEmpresa
		{
			get{return _cdEmpresa;}
			set{_cdEmpresa = value;}
		}
		public int nrUltimoNumeroContrato
		{
			get { return _nrUltimoNumeroContrato; }
			set { _nrUltimoNumeroContrato = value; }
		}
		public eFornecedorIntegracaoNFSe nrFornecedorNFSe
		{
			get { return _nrFornecedorNFSe; }
			set { _nrFornecedorNFSe = value; }
		}
		

		public int cdEscritorio
		{
			get{return _cdEscritorio;}
			set{_cdEscritorio = value;}
		}
		public int cdEmpresaPai
		{
			get{return _cdEmpresaPai;}
			set{_cdEmpresaPai = value;}
		}
		public int cdFilial
		{
			get{return _cdFilial;}
			set{_cdFilial = value;}
		}
		public int cdSAP
		{
			get{return _cdSAP;}
			set{_cdSAP = value;}
		}
		public string dsLogotipo
		{
			get{return _dsLogotipo;}
			set{_dsLogotipo = value;}
		}
		public string dsCodigoSAP
		{
			get{return _dsCodigoSAP;}
			set{_dsCodigoSAP = value;}
		}
		public string dsCCM
		{
			get{return _dsCCM;}
			set{_dsCCM = value;}
		}
		public string dsInscricaoEstadual
		{
			get{return _dsInscricaoEstadual;}
			set{_dsInscricaoEstadual = value;}
		}
		public int nrSequencialDaNotaDeHonorarios
		{
			get{return _nrSequencialDaNotaDeHonorarios;}
			set{_nrSequencialDaNotaDeHonorarios = value;}
		}
		public int nrSequencialDaNotaDeDespesas
		{
			get{return _nrSequencialDaNotaDeDespesas;}
			set{_nrSequencialDaNotaDeDespesas = value;}
		}
		public int nrSequenciaDaNotaFiscal
		{
			get{return _nrSequenciaDaNotaFiscal;}
			set{_nrSequenciaDaNotaFiscal = value;}
		}
		public byte[] imagem
		{
			get{return _imagem;}
			set{_imagem = value;}
		}
		/// <summary>
		/// These four certificate properties carry NoAutoDataLayerFill. They are auto-properties
		/// with no named backing field, so they start as null.
		/// </summary>
		[NoAutoDataLayerFill]
		public byte[] CertificadoBinario { get; set; }
		[NoAutoDataLayerFill]
		public string dsSenhaCertificadoEncript { get; set; }
		[NoAutoDataLayerFill]
		public byte[] dsCertificadoHash { get; set; }
		[NoAutoDataLayerFill]
		public string CertificadoTipo { get; set; }
		public SituacaoAceiteIntegracaoNFSe nrSituacaoAceite
		{
			get{return _nrSituacaoAceite;}
			set{_nrSituacaoAceite = value;}
		}
		public DateTime dtExpiracaoCertificado
		{
			get{return _dtExpiracaoCertificado;}
			set{_dtExpiracaoCertificado = value;}
		}
		public string dsNomeArquivoCert
		{
			get{return _dsNomeArquivoCert;}
			set{_dsNomeArquivoCert = value;}
		}
		/// <summary>
		/// These four integration settings carry no attributes and start as null. The properties
		/// whose names end in Encript hold strings exactly as they are given, because this class
		/// does no encryption or decryption of its own.
		/// </summary>
		public string ClientIdIntegracao { get; set; }
		public string ClientSecretIntegracaoEncript { get; set; }
		public string SenhaIntegracaoEncript { get; set; }
		public string NumeroAEDFIntegracao { get; set; }

		public int cdLoteNFSe
		{
			get { return this._cdLoteNFSe; }
			set { this._cdLoteNFSe = value; }
		}

		public string dsSerieNFSe
		{
			get { return _dsSerieNFSe; }
			set { _dsSerieNFSe = value; }
		}


		/// <summary>
		/// Valores que geram o XML para a nota fiscal.
		/// </summary>
		private MValorDeCampoNFse[] _ValoresDosCamposNFSe;

		/// <summary>
		/// Valores que geram o XML para a nota fiscal.
		/// </summary>
		public MValorDeCampoNFse[] ValoresDosCamposNFSe
		{
			get { return _ValoresDosCamposNFSe; }
			set { _ValoresDosCamposNFSe = value; }
		}

	}
}
