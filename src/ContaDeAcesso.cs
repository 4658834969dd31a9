/*
 * Describes a login account tied to an office and, through cdFuncionario or cdCliente, to an
 * employee or a client whose names are read through left joins. Stored fields sit beside fields
 * marked NoAutoDataLayerFill, such as ZerarSenha, Checked, dsLocalPadrao, dsFuncionarioComAdmin
 * and the message, permission and profile arrays. ValidaConta lowercases the login name in place
 * and checks it against a fixed pattern. The _has properties let callers test the arrays without
 * separate null checks. _MContaDeAcesso adds no members and differs only in its table-name
 * attribute.
 */
using System;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Text.RegularExpressions;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Two left joins bring in MClienteBase by cdCliente and MFuncionarioBase by cdFuncionario.
    /// dsCliente, dsFuncionario and flAdmin name these joined types as their source.
    /// </summary>
    [DefaultTableName("TContaDeAcesso")]
    [Join(typeof(MContaDeAcesso), "cdCliente", JoinType.Left, typeof(MClienteBase), "cdCliente")]
    [Join(typeof(MContaDeAcesso), "cdFuncionario", JoinType.Left, typeof(MFuncionarioBase), "cdFuncionario")]
    [Serializable()]
    public class MContaDeAcesso : IMessage
    {
        /// <summary>
        /// Int32.MinValue, used across these int fields as the unset value, remains here until a
        /// key is assigned.
        /// </summary>
        private int _cdContaDeAcesso=Int32.MinValue;
        private int _cdEscritorio = Int32.MinValue;
        private string _dsConta;
        private string _dsSenha;
        private int _cdFuncionario = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private MMensagem[] _Mensagems;
        private MPermissaoAvulsa[] _PermissoesAvulsas;
        private MPerfilConta[] _PerfilConta;
        private bool _ZerarSenha=false;
        private Boolean _inPrimeiroAcesso=false;
        private DateTime _dtAtivacao = DateTime.MinValue;
        /// <summary>
        /// Guid.Empty means no user identifier has been assigned.
        /// </summary>
        private Guid _gdUsuario = Guid.Empty;
        private String _dsResponsavel;
        private string _dsCliente;
        private string _dsNome;
        private string _dsFuncionario;
        /// <summary>
        /// Shared by flAdmin and dsFuncionarioComAdmin, so a true value read from MFuncionarioBase
        /// changes the displayed employee name.
        /// </summary>
        private bool _flAdmin = false;
        private bool _inAcessoBI=false;
        private bool _inAcessoEasyReport = false;
        private bool _checked;
        private string _dsLocalPadrao;
        private bool _isOldPassword=false;

        [PrimaryKey()]
        [Identity()]
        public int cdContaDeAcesso
        {
            get
            {
                return this._cdContaDeAcesso;
            }
            set
            {
                this._cdContaDeAcesso = value;
            }
        }
        public bool isOldPassword
        {
            get
            {
                return this._isOldPassword;
            }
            set
            {
                this._isOldPassword = value;
            }
        }
        public Int32 cdEscritorio
        {
            get
            {
                return this._cdEscritorio;
            }
            set
            {
                this._cdEscritorio = value;
            }
        }
        public string dsConta
        {
            get
            {
                return this._dsConta;
            }
            set
            {
                this._dsConta = value;
            }
        }
        public string dsSenha
        {
            get
            {
                return this._dsSenha;
            }
            set
            {
                this._dsSenha = value;
            }
        }
        public int cdFuncionario
        {
            get
            {
                return this._cdFuncionario;
            }
            set
            {
                this._cdFuncionario = value;
            }
        }
        public int cdCliente
        {
            get
            {
                return this._cdCliente;
            }
            set
            {
                this._cdCliente = value;
            }
        }
        public String dsResponsavel
        {
            get
            {
                return this._dsResponsavel;
            }
            set
            {
                this._dsResponsavel = value;
            }
        }
        public Guid gdUsuario
        {
            get
            {
                return this._gdUsuario;
            }
            set
            {
                this._gdUsuario = value;
            }
        }
        public bool inPrimeiroAcesso
        {
            get
            {
                return this._inPrimeiroAcesso;
            }
            set
            {
                this._inPrimeiroAcesso = value;
            }
        }
        public DateTime dtAtivacao
        {
            get
            {
                return this._dtAtivacao;
            }
            set
            {
                this._dtAtivacao = value;
            }
        }
        public bool inAcessoBI
        {
            get
            {
                return this._inAcessoBI;
            }
            set
            {
                this._inAcessoBI = value;
            }
        }
        public bool inAcessoEasyReport
        {
            get
            {
                return this._inAcessoEasyReport;
            }
            set
            {
                this._inAcessoEasyReport = value;
            }
        }
        /// <summary>
        /// Both dsCliente and dsFuncionario read a column named dsNome, but from different joined
        /// types: one through cdCliente and one through cdFuncionario.
        /// </summary>
        [DataReference(typeof(MClienteBase), "dsNome")]
        public string dsCliente
        {
            get
            {
                return this._dsCliente;
            }
            set
            {
                this._dsCliente = value;
            }
        }
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionario
        {
            get
            {
                return this._dsFuncionario;
            }
            set
            {
                this._dsFuncionario = value;
            }
        }
        [NoAutoDataLayerFill()]
        public string dsFuncionarioComAdmin
        {
            get
            {
                // Appends a marker when flAdmin is true, so dsFuncionario "ABC" gives "ABC
                // (ADMIN)". A null name with flAdmin true gives just " (ADMIN)", because string
                // concatenation treats null as empty.
                if (this._flAdmin)
                    return this._dsFuncionario + " (ADMIN)";
                return this._dsFuncionario;
            }
        }

        [DataReference(typeof(MFuncionarioBase), "flAdmin")]
        public bool flAdmin
        {
            get
            {
                return this._flAdmin;
            }
            set
            {
                this._flAdmin = value;
            }
        }
        [NoAutoDataLayerFill()]
        public bool ZerarSenha
        {
            get
            {
                return this._ZerarSenha;
            }
            set
            {
                this._ZerarSenha = value;
            }
        }
        [NoAutoDataLayerFill()]
        public bool Checked
        {
            get
            {
                return this._checked;
            }
            set
            {
                this._checked = value;
            }
        }
        [NoAutoDataLayerFill()]
        public string dsLocalPadrao
        {
            get
            {
                return this._dsLocalPadrao;
            }
            set
            {
                this._dsLocalPadrao = value;
            }
        }
        /// <summary>
        /// Returns true when dsConta is null, so a missing name is not rejected by this check.
        /// </summary>
        public static bool ValidaConta(MContaDeAcesso conta)
        {
            if (conta.dsConta == null)
            {
                return true;
            }
            // Lowercases dsConta on the passed object before matching, so the call changes the
            // account even when the result is false. For example, "Abc.Def" is stored back as
            // "abc.def".
            conta.dsConta = conta.dsConta.ToLower();
            // The pattern needs a letter first, then up to 19 letters, digits, dots, underscores
            // or hyphens, so names run from 1 to 20 characters. "a1_b" matches, while "1abc", "ab
            // c" and an empty string do not.
            System.Text.RegularExpressions.Regex regX = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][a-zA-Z0-9._-]{0,19}$");
            if (regX.IsMatch(conta.dsConta) == false)
                return false;
            return true;
        }

        [NoAutoDataLayerFill()]
        public MMensagem[] Mensagems
        {
            get
            {
                return this._Mensagems;
            }
            set
            {
                this._Mensagems = value;
            }
        }
        [NoAutoDataLayerFill()]
        public MPermissaoAvulsa[] PermissoesAvulsas
        {
            get
            {
                return this._PermissoesAvulsas;
            }
            set
            {
                this._PermissoesAvulsas = value;
            }
        }
        /// <summary>
        /// Perfil que pertence a Conta
        /// </summary>
        [NoAutoDataLayerFill()]
        public MPerfilConta[] PerfilConta
        {
            get
            {
                return this._PerfilConta;
            }
            set
            {
                this._PerfilConta = value;
            }
        }
        /// <summary>
        /// This and the two properties after it each return false for both null and empty arrays.
        /// </summary>
        public bool _hasMensagems
        {
            get
            {
                return _Mensagems != null && _Mensagems.Length > 0;
            }
        }
        public bool _hasPermissoesAvulsas
        {
            get
            {
                return _PermissoesAvulsas != null && _PermissoesAvulsas.Length > 0;
            }
        }
        public bool _hasPerfilConta
        {
            get
            {
                return _PerfilConta != null && _PerfilConta.Length > 0;
            }
        }
    }

    /// <summary>
    /// Adds no members and differs from MContaDeAcesso only in naming TContaDeAcesso together with
    /// TContaDeAcesso1.
    /// </summary>
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableName("TContaDeAcesso", "TContaDeAcesso1")]
    public class _MContaDeAcesso : MContaDeAcesso { }
}
