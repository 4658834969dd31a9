/*
 * Holds one row of TCLIObservacaoAplicabilidade, pairing a cdObservacao with an origin kind
 * nrTipoOrigem under an identity key.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TCLIObservacaoAplicabilidade")]
    [Serializable()]
    public class MCLIObservacaoAplicabilidade : IMessage
    {
        private int _cdObservacaoAplicabilidade = Int32.MinValue;
        private int _cdObservacao = Int32.MinValue;
        /// <summary>
        /// A plain int starting at Int32.MinValue; MCLIObservacaoRegistro types its nrTipoOrigem as
        /// the ObservacaoAplicabilidade enum, so moving a value between the two needs a cast.
        /// </summary>
        private int _nrTipoOrigem = Int32.MinValue;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdObservacaoAplicabilidade
        {
            get { return _cdObservacaoAplicabilidade; }
            set { _cdObservacaoAplicabilidade = value; }
        }

        public int cdObservacao
        {
            get { return _cdObservacao; }
            set { _cdObservacao = value; }
        }

        public int nrTipoOrigem
        {
            get { return _nrTipoOrigem; }
            set { _nrTipoOrigem = value; }
        }
    }
}
