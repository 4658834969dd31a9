/*
 * Holds one row of TMONContaFinanceiraSenha, pairing a cdContaFinanceira with a cdFormaPagamento
 * under an identity key. An inner join on cdContaFinanceira to MMONContaFinanceira supplies
 * nrExigeSenha, so that value comes from the joined row rather than this table, and a row without
 * a matching account drops out.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TMONContaFinanceiraSenha")]
    [JoinAttribute(typeof(MMONContaFinanceiraSenha), "cdContaFinanceira", JoinType.InnerJoin, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [Serializable()]
    public class MMONContaFinanceiraSenha : IMessage
    {
        private int _cdContaFinanceiraSenha = Int32.MinValue;
        private int _cdContaFinanceira = Int32.MinValue;
        private int _cdFormaPagamento = Int32.MinValue;
        /// <summary>
        /// Starts at Int32.MinValue, so a test such as nrExigeSenha != 0 is true even before any
        /// value has been read.
        /// </summary>
        private int _nrExigeSenha = Int32.MinValue;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdContaFinanceiraSenha
        {
            get { return _cdContaFinanceiraSenha; }
            set { _cdContaFinanceiraSenha = value; }
        }

        public int cdContaFinanceira
        {
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
        }

        public int cdFormaPagamento
        {
            get { return _cdFormaPagamento; }
            set { _cdFormaPagamento = value; }
        }

        /// <summary>
        /// Filled from nrExigeSenha of MMONContaFinanceira through the cdContaFinanceira join.
        /// </summary>
        [DataReferenceAttribute(typeof(MMONContaFinanceira), "nrExigeSenha")]
        public int nrExigeSenha
        {
            get { return _nrExigeSenha; }
            set { _nrExigeSenha = value; }
        }

        /// <summary>
        /// Not filled from the data layer; starts null and holds MFuncionarioSimples entries a
        /// caller supplies.
        /// </summary>
        [NoAutoDataLayerFill]
        public MFuncionarioSimples[] FavorecidoESolicitante { get; set; }
    }
}
