/*
 * Declares a message mapped to TMATAlmoxarifadoMaterial that pairs a cdAlmoxarifado with a
 * cdMaterial and holds a current quantity and two dates. The base class carries only the table's
 * own columns. The derived class declares joins to MMATAlmoxarifado, MVADMEmpresa, MMATMaterial
 * and MMATMaterialGrupo, and adds one DataReference property that reads a text column from each
 * joined type.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
    [Serializable, DefaultTableName("TMATAlmoxarifadoMaterial")]
    [XmlInclude(typeof(MMATAlmoxarifadoMaterial))]
    public class MMATAlmoxarifadoMaterialBase : IMessage {
        /// <summary>
        /// Starts at Int32.MinValue, so a new instance shows its identity key as unassigned rather
        /// than as 0.
        /// </summary>
        private int _cdAlmoxarifadoMaterial = Int32.MinValue;

        [PrimaryKey, Identity]
        public int cdAlmoxarifadoMaterial { get { return _cdAlmoxarifadoMaterial; } set { _cdAlmoxarifadoMaterial = value; } }
        /// <summary>
        /// These auto-properties have no initializer, so the ints start at 0 and the dates at
        /// DateTime.MinValue, unlike the key above.
        /// </summary>
        public int cdAlmoxarifado               { get; set; }
        public int cdMaterial                   { get; set; }
        public int nrQuantidadeAtual            { get; set; }
        public DateTime dtInclusao              { get; set; }
        public DateTime dtUltimaAtualizacao     { get; set; }
    }

    /// <summary>
    /// The MVADMEmpresa join starts from MMATAlmoxarifado's cdEmpresa, not from this table, and it
    /// is the only join declared Left; the other three are Inner.
    /// </summary>
    [Serializable]
    [Join(typeof(MMATAlmoxarifadoMaterial), "cdAlmoxarifado"  , JoinType.Inner, typeof(MMATAlmoxarifado), "cdAlmoxarifado")]
    [Join(typeof(MMATAlmoxarifado)        , "cdEmpresa"       , JoinType.Left , typeof(MVADMEmpresa), "cdEmpresa")]
    [Join(typeof(MMATAlmoxarifadoMaterial), "cdMaterial"      , JoinType.Inner, typeof(MMATMaterial), "cdMaterial")]
    [Join(typeof(MMATMaterial), "cdMaterialGrupo"             , JoinType.Inner, typeof(MMATMaterialGrupo), "cdMaterialGrupo")]
    public class MMATAlmoxarifadoMaterial : MMATAlmoxarifadoMaterialBase {
        [DataReference(typeof(MMATAlmoxarifado), "dsNome")]
        public string dsAlmoxarifado    { get; set; }
        [DataReference(typeof(MVADMEmpresa), "dsMatrizFilial")]
        public string dsFilial          { get; set; }
        [DataReference(typeof(MMATMaterialGrupo), "dsMaterialGrupo")]
        public string dsMaterialGrupo   { get; set; }
        [DataReference(typeof(MMATMaterial), "dsMaterial")]
        public string dsMaterial        { get; set; }
    }
}
