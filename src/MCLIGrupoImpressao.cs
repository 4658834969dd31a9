/*
 * Holds one row of TCLIGrupoImpressao: an identity key, the cdEscritorio it belongs to, a
 * description and an active flag, with no joins.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TCLIGrupoImpressao")]
    [Serializable()]
    public class MCLIGrupoImpressao : IMessage
    {
        private int _cdGrupoImpressao = Int32.MinValue;
        private int _cdEscritorio = Int32.MinValue;
        private string _dsGrupoImpressao;
        /// <summary>
        /// Unlike the integer fields, inAtivo has no sentinel: a new instance starts as false and
        /// reads as inactive until set.
        /// </summary>
        private bool _inAtivo;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdGrupoImpressao
        {
            get { return _cdGrupoImpressao; }
            set { _cdGrupoImpressao = value; }
        }
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public string dsGrupoImpressao
        {
            get { return _dsGrupoImpressao; }
            set { _dsGrupoImpressao = value; }
        }

        public bool inAtivo
        {
            get { return _inAtivo; }
            set { _inAtivo = value; }
        }
    }
}
