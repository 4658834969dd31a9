/*
 * Holds one item of a material request from TMATSolicitacaoMaterialItem. Its join attributes link
 * the item to its material, the material's group, the request header, the stock record and the
 * item situation, and its DataReference properties name the column each looked-up value comes
 * from. Most value fields use backing fields preset to MinValue or None. cdSAP is the exception.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using Newtonsoft.Json;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[XmlInclude(typeof(MMATSolicitacaoMaterialItem))]
	[JoinAttribute( typeof( MMATSolicitacaoMaterialItem ), "cdMaterial", JoinType.Inner, typeof( MMATMaterialBase ), "cdMaterial" )]
	[JoinAttribute( typeof( MMATMaterialBase ), "cdMaterialGrupo", JoinType.Inner, typeof( MMATMaterialGrupo ), "cdMaterialGrupo" )]
	[JoinAttribute( typeof( MMATSolicitacaoMaterialItem ), "cdSolicitacaoMaterial", JoinType.Inner, typeof( MMATSolicitacaoMaterial ), "cdSolicitacaoMaterial" )]
	[JoinAttribute( typeof( MMATSolicitacaoMaterialItem ), "cdMaterial", JoinType.Left, typeof( MMATAlmoxarifadoMaterial ), "cdMaterial" )]
	[JoinAttribute( typeof( MMATSolicitacaoMaterialItem ), "cdSituacaoItemSolicitacao", JoinType.Left, typeof( MMATSituacaoItemSolicitacao ), "cdSituacaoItemSolicitacao" )]
    [DefaultTableName("TMATSolicitacaoMaterialItem")]
	public class MMATSolicitacaoMaterialItem : IMessage
    {
        #region "Propriedades Privadas"
        /// <summary>
        /// The int fields start at Int32.MinValue and the price starts at Decimal.MinValue, so
        /// unassigned values differ from a stored zero.
        /// </summary>
        private int _cdSolicitacaoMaterialItem = Int32.MinValue;
		private int _cdSolicitacaoMaterial = Int32.MinValue;
		private int _cdMaterial = Int32.MinValue;
		private string _dsMaterial;
		private int _nrQuantidadeAtual = Int32.MinValue;
		private decimal _vlMaterialPreco = System.Decimal.MinValue;
		private int _nrQtdeAtendida = Int32.MinValue;
		private int _nrQtdeSolicitada = Int32.MinValue;
		private int _nrDebitoOriginal = Int32.MinValue;
		private int _nrDebitoRevisto = Int32.MinValue;
		private int _cdSituacaoItemSolicitacao = Int32.MinValue;
		private string _dsComentario;
		private string _dsMaterialGrupo;
		private string _dsSituacaoSolicitacao;
		private string _dsComentarioMaterial;
		/// <summary>
		/// Both enum fields start at AlocacaoDebitoOrigem.None.
		/// </summary>
		private AlocacaoDebitoOrigem _nrOrigemOriginal = AlocacaoDebitoOrigem.None;
		private int _nrChaveOriginal = Int32.MinValue;
		private AlocacaoDebitoOrigem _nrOrigemRevisto = AlocacaoDebitoOrigem.None;
		private int _nrChaveRevisto = Int32.MinValue;
        #endregion

        #region "Propriedades Públicas"
        [PrimaryKey]
		[Identity]
		public int cdSolicitacaoMaterialItem { get { return _cdSolicitacaoMaterialItem; } set { _cdSolicitacaoMaterialItem = value; } }
		public int cdSolicitacaoMaterial { get { return _cdSolicitacaoMaterial; } set { _cdSolicitacaoMaterial = value; } }
		public int cdMaterial { get { return _cdMaterial; } set { _cdMaterial = value; } }
		[DataReference( typeof( MMATMaterialBase ), "dsMaterial" )]
		public string dsMaterial { get { return _dsMaterial; } set { _dsMaterial = value; } }
		public Int32 nrQtdeSolicitada { get { return _nrQtdeSolicitada; } set { _nrQtdeSolicitada = value; } }
		public Int32 nrDebitoOriginal { get { return _nrDebitoOriginal; } set { _nrDebitoOriginal = value; } }
		public Int32 nrDebitoRevisto { get { return _nrDebitoRevisto; } set { _nrDebitoRevisto = value; } }
		public Int32 cdSituacaoItemSolicitacao { get { return _cdSituacaoItemSolicitacao; } set { _cdSituacaoItemSolicitacao = value; } }
		public string dsComentario { get { return _dsComentario; } set { _dsComentario = value; } }
		public decimal vlMaterialPreco { get { return _vlMaterialPreco; } set { _vlMaterialPreco = value; } }
		public int nrQtdeAtendida { get { return _nrQtdeAtendida; } set { _nrQtdeAtendida = value; } }
		[DataReference( typeof( MMATMaterialGrupo ), "dsMaterialGrupo" )]
		public string dsMaterialGrupo { get { return _dsMaterialGrupo; } set { _dsMaterialGrupo = value; } }
		[DataReference( typeof( MMATSituacaoItemSolicitacao ), "dsSituacaoSolicitacao" )]
		public string dsSituacaoSolicitacao { get { return _dsSituacaoSolicitacao; } set { _dsSituacaoSolicitacao = value; } }
		/// <summary>
		/// This property takes the request header's dsComentario. It is separate from the item's
		/// own dsComentario property.
		/// </summary>
		[DataReference( typeof( MMATSolicitacaoMaterial ), "dsComentario" )]
		public string dsComentarioMaterial { get { return _dsComentarioMaterial; } set { _dsComentarioMaterial = value; } }
		/// <summary>
		/// This value is read from the stock record through the Left join on cdMaterial, not from
		/// the item row.
		/// </summary>
		[DataReference( typeof( MMATAlmoxarifadoMaterial ), "nrQuantidadeAtual" )]
		public int nrQuantidadeAtual { get { return _nrQuantidadeAtual; } set { _nrQuantidadeAtual = value; } }
		[NoAutoDataLayerFill()]
		public string nrContrato { get {return "272839"; } }
		/// <summary>
		/// The Original and Revisto settings each pair an AlocacaoDebitoOrigem with a key,
		/// alongside nrDebitoOriginal and nrDebitoRevisto.
		/// </summary>
		public AlocacaoDebitoOrigem nrOrigemOriginal { get { return _nrOrigemOriginal; } set { _nrOrigemOriginal = value; } }
		public int nrChaveOriginal { get { return _nrChaveOriginal; } set { _nrChaveOriginal = value; } }
		public AlocacaoDebitoOrigem nrOrigemRevisto { get { return _nrOrigemRevisto; } set { _nrOrigemRevisto = value; } }
		public int nrChaveRevisto { get { return _nrChaveRevisto; } set { _nrChaveRevisto = value; } }
        /// <summary>
        /// As an auto-property, cdSAP starts as null and has no preset value, unlike the
        /// backing-field properties above it.
        /// </summary>
        public string cdSAP { get; set; }
		#endregion
    }
}
