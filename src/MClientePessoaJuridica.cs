/*
 * Extends the shared client record with company data stored in TClientePessoaJuridica, linked by
 * an inner join where cdClientePessoaJuridica equals the base cdCliente, so a row appears only
 * when both tables match. Contacts and branches are held as arrays marked NoAutoDataLayerFill, and
 * the two _has properties report whether each holds anything.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TClientePessoaJuridica")]
    [Join(typeof(MClientePessoaJuridica), "cdClientePessoaJuridica", JoinType.Inner, typeof(MCliente
        ), "cdCliente")]
    [Serializable]
    public class MClientePessoaJuridica : MCliente
    {
        #region Variáveis
        /// <summary>
        /// Int32.MinValue is the unset key.
        /// </summary>
        private Int32 _cdClientePessoaJuridica = Int32.MinValue;
        private String _dsInscricaoEstadual;
        private MContatoGeral[] _Contatos;
        private MFilial[] _Filiais;
        #endregion

        public MClientePessoaJuridica()
        {
        }
        #region Propriedades

        [PrimaryKey]
        public Int32 cdClientePessoaJuridica
        {
            get { return _cdClientePessoaJuridica; }
            set { _cdClientePessoaJuridica = value; }
        }
        
        public String dsInscricaoEstadual
        {
            get { return _dsInscricaoEstadual; }
            set { _dsInscricaoEstadual = value; }
        }

        [NoAutoDataLayerFill]
        public MContatoGeral[] Contatos
        {
            get { return _Contatos; }
            set { _Contatos = value; }
        }
        [NoAutoDataLayerFill]
        public MFilial[] Filiais
        {
            get { return _Filiais; }
            set { _Filiais = value; }
        }

        public bool _hasContatos
        {
            // False for a null or zero-length array; the same rule holds for _hasFiliais.
            get { return _Contatos != null && _Contatos.Length > 0; }
        }
        public bool _hasFiliais
        {
            get { return _Filiais != null && _Filiais.Length > 0; }
        }
        #endregion
    }
}
