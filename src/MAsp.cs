/*
 * Carries one TAsp row: an idAsp key plus the dsServidorSQL and dsUrl strings that
 * MASPDatabasesRetaguarda refers to through its DataReference attributes.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using DataTable = System.Data.DataTable;

namespace TORMETO.LawOffice.Messages
{
    #region Classe

    [Serializable]
    [DefaultTableName( "TAsp" )]
    public class MAsp : IMessage
    {
        #region Atributos

        /// <summary>
        /// Starts at Int32.MinValue, so an id that was never assigned reads differently from 0; the
        /// two strings stay null until set.
        /// </summary>
        private int _idAsp = Int32.MinValue;

        private string _dsServidorSQL;
        private string _dsUrl;

        #endregion

        #region Propriedades

        public string dsServidorSQL
        {
            get { return _dsServidorSQL; }
            set { _dsServidorSQL = value; }
        }

        public string dsUrl
        {
            get { return _dsUrl; }
            set { _dsUrl = value; }
        }

        public int idAsp
        {
            get { return _idAsp; }
            set { _idAsp = value; }
        }

        #endregion
    }
    #endregion
}
