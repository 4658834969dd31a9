/*
 * Holds one TAspCliente row as a message: a client identifier, its validity date and an idAsp
 * number, plus the SQL server and URL strings, whose DataReference attributes point at MAsp's
 * columns of the same names.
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
    [DefaultTableName( "TAspCliente" )]
    public class MASPDatabasesRetaguarda : IMessage
    {
        #region Atributos

        /// <summary>
        /// _idAsp starts at Int32.MinValue rather than 0, so an id that was never assigned can be
        /// told apart from a real 0. The explicit DateTime.MinValue on the date equals its default,
        /// and the strings stay null until set.
        /// </summary>
        private int _idAsp = Int32.MinValue;
        private string _dsIdentificador;
        private DateTime _dtValidadeAspCliente = DateTime.MinValue;
        private string _dsServidorSQL;
        private string _dsUrl;

        #endregion

        #region Propriedades

        public string dsIdentificador
        {
            get { return _dsIdentificador; }
            set { _dsIdentificador = value; }
        }

        public DateTime dtValidadeAspCliente
        {
            get { return _dtValidadeAspCliente; }
            set { _dtValidadeAspCliente = value; }
        }

        public int idAsp
        {
            get { return _idAsp; }
            set { _idAsp = value; }
        }

        [DataReference( typeof( MAsp ), "dsServidorSQL" )]
        public string dsServidorSQL
        {
            get { return _dsServidorSQL; }
            set { _dsServidorSQL = value; }
        }

        [DataReference( typeof( MAsp ), "dsUrl" )]
        public string dsUrl
        {
            get { return _dsUrl; }
            set { _dsUrl = value; }
        }

        #endregion

    }

    #endregion
}
