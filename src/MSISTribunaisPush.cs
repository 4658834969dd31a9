/*
 * Holds one record tagged with table TSISTribunaisPush. It stores a cdTribunal code and name and
 * abbreviation strings for it and for its state. It also stores a cdTribunalNoFornecedor code, a
 * FornecedorPush value and an active flag. Unlike the other tagged classes here, it declares no
 * PrimaryKeyAttribute or IdentityAttribute on any member.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Push;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableNameAttribute("TSISTribunaisPush")]
    public class MSISTribunaisPush : IMessage
    {
        /// <summary>
        /// Codes start at int.MinValue, strings at String.Empty rather than null, nrFornecedor at
        /// FornecedorPush.None and isAtivo at false. A new instance therefore reads as unset and
        /// inactive.
        /// </summary>
        private int _cdTribunal = int.MinValue;
        private String _dsTribunalNome = String.Empty;
        private String _dsTribunalSigla = String.Empty;

        private String _dsEstadoNome = String.Empty;
        private String _dsEstadoSigla = String.Empty;

        /// <summary>
        /// Stored separately from cdTribunal; nothing here maps one to the other.
        /// </summary>
        private int _cdTribunalNoFornecedor = int.MinValue;
        private FornecedorPush _nrFornecedor = FornecedorPush.None;
        private bool _isAtivo;

        public int cdTribunal
        {
            get { return _cdTribunal; }
            set { _cdTribunal = value; }
        }
        public String dsTribunalNome
        {
            get { return _dsTribunalNome; }
            set { _dsTribunalNome = value; }
        }

        public String dsTribunalSigla
        {
            get { return _dsTribunalSigla; }
            set { _dsTribunalSigla = value; }
        }
        public String dsEstadoNome
        {
            get { return _dsEstadoNome; }
            set { _dsEstadoNome = value; }
        }
        public String dsEstadoSigla
        {
            get { return _dsEstadoSigla; }
            set { _dsEstadoSigla = value; }
        }
        public int cdTribunalNoFornecedor
        {
            get { return _cdTribunalNoFornecedor; }
            set { _cdTribunalNoFornecedor = value; }
        }
        public FornecedorPush nrFornecedor
        {
            get { return _nrFornecedor; }
            set { _nrFornecedor = value; }
        }
        public bool isAtivo
        {
            get { return _isAtivo; }
            set { _isAtivo = value; }
        }
    }
}
