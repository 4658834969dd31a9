/*
 * Maps TGERCentroResultado through three layers. The base holds the stored columns.
 * MGERCentroResultadoSimples adds the area name from an inner join on cdArea, plus a status text.
 * MGERCentroResultadoEdicao adds two string arrays marked NoAutoDataLayerFill, which the caller
 * has to set.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    [Serializable]
    [DefaultTableName("TGERCentroResultado")]
    public class MGERCentroResultadoBase : IMessage
    {
        #region Attributes & Properties

        [PrimaryKey(),Identity()]
        public int cdCentroResultado { get; set; }

        public int nrSituacao { get; set; }

        public int cdArea { get; set; }

        public string dsCentroResultado { get; set; }

        public string dsGrupoResultado1 { get; set; }

        public string dsGrupoResultado2 { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Defaults are set here because the auto-properties have no initialisers. Keys start at
        /// Int32.MinValue and nrSituacao at 1, so a new record reads as "Ativo" in nrSituacaoText.
        /// </summary>
        public MGERCentroResultadoBase()
        {
            cdCentroResultado = Int32.MinValue;
            nrSituacao = 1;
            cdArea = Int32.MinValue;
        }

        #endregion
    }

    [Serializable()]
    [Join(typeof(MGERCentroResultadoBase), "cdArea", JoinType.inner, typeof(MArea), "cdArea")]
    public class MGERCentroResultadoSimples : MGERCentroResultadoBase
    {
        /// <summary>
        /// Descrição da área
        /// </summary>
        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea { get; set; }

        /// <summary>
        /// Only nrSituacao == 1 gives "Ativo"; 0, 2 or any other value gives "Inativo".
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrSituacaoText { get { return (nrSituacao == 1) ? "Ativo" : "Inativo"; } }
    }
    [Serializable]
    public class MGERCentroResultadoEdicao : MGERCentroResultadoSimples
    {
        [NoAutoDataLayerFill]
        public String[] GruposResultado1 {get;set;}
        [NoAutoDataLayerFill]
        public String[] GruposResultado2 { get; set; }
    }
}
