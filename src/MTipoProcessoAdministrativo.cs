/*
 * Holds one administrative process type, from table TSISTipoProcessoAdministrativo, as a numeric
 * code and a name. The class carries the Nolock mark.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    #region MTipoProcessoAdministrativo
    [DefaultTableName("TSISTipoProcessoAdministrativo")]
    [Serializable]
    [Nolock()]
    public class MTipoProcessoAdministrativo
        : TORMETO.Framework.IMessage
    {
        #region Fixed Fields
        private int _cdTipoProcessoAdministrativo = int.MinValue;
        private string _dsNome                    = null;
        #endregion

         #region Properties

        /// <summary>
        /// The primary key has no Identity mark, unlike most keys in these messages, so the code
        /// value is not generated as an identity column.
        /// </summary>
        [PrimaryKey]
        public int cdTipoProcessoAdministrativo
        {
            get { return _cdTipoProcessoAdministrativo; }
            set { _cdTipoProcessoAdministrativo = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        #endregion

    }
    #endregion
}
