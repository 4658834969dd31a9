/*
 * Defines two message types around TAreaParamDadoComplementar. MAreaParamDadoComplementarBase
 * mirrors that table, with an identity primary key and the two keys it links,
 * cdParamDadoComplementar and cdArea. MAreaParamDadoComplementar extends MParamDadoComplementar
 * and joins the base type on cdParamDadoComplementar to expose cdArea and the link row's own key.
 * Every integer key starts at int.MinValue until assigned.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{    
    /// <summary>
    /// Classe que representa a tabela: TAreaParamDadoComplementar
    /// </summary>
    [ DefaultTableName( "TAreaParamDadoComplementar" ) ]
    [ Serializable ]
    public class MAreaParamDadoComplementarBase : IMessage
    {
        /// <summary>
        /// Marked both PrimaryKey and Identity; the field holds int.MinValue until a value is
        /// assigned.
        /// </summary>
        int _cdAreaParamDadoComplementar = int.MinValue;
        [ PrimaryKey ]
        [ Identity ]
        public int cdAreaParamDadoComplementar
        {
            get { return _cdAreaParamDadoComplementar; }
            set { _cdAreaParamDadoComplementar = value; }
        }

        int _cdParamDadoComplementar = int.MinValue;
        public int cdParamDadoComplementar
        {
            get { return _cdParamDadoComplementar; }
            set { _cdParamDadoComplementar = value; }
        }

        int _cdArea = int.MinValue; 
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }
    }

    [ Serializable ]
    [ Join( typeof( MParamDadoComplementar ), "cdParamDadoComplementar", JoinType.InnerJoin, typeof( MAreaParamDadoComplementarBase ), "cdParamDadoComplementar" )]
    public class MAreaParamDadoComplementar: MParamDadoComplementar
    {
    #region Campos

        int _cdArea = int.MinValue;
        /// <summary>
        /// DataReference here gives only the type, with no column name, unlike the two-argument
        /// form used elsewhere; the property names cdArea and cdAreaParamDadoComplementar match
        /// those on MAreaParamDadoComplementarBase.
        /// </summary>
        [DataReference( typeof( MAreaParamDadoComplementarBase ) )]
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        int _cdAreaParamDadoComplementar = int.MinValue;
        [DataReference( typeof( MAreaParamDadoComplementarBase ) )]
        public int cdAreaParamDadoComplementar
        {
            get { return _cdAreaParamDadoComplementar; }
            set { _cdAreaParamDadoComplementar = value; }
        }

        #endregion
		
        #region NoAutoDataLayerFill

        string _dsNomeArea;
        
        /// <summary>
        /// Marked NoAutoDataLayerFill and without a DataReference, so no joined column is named for
        /// it; it is null until code assigns it.
        /// </summary>
        [ NoAutoDataLayerFill ]
        public string dsNomeArea
        {
            get { return _dsNomeArea; }
            set { _dsNomeArea = value; }
        }

        #endregion
    }
}
