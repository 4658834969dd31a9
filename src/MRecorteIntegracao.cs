using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Login settings for a clipping provider, bound to an office and, through cdFuncionario, to an
    /// employee.
    /// </summary>
    [Serializable]
    [DefaultTableName("TRecorteIntegracao")]
    public class MRecorteIntegracao : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// The user name and password are plain string properties that default to null.
        /// </summary>
        private string _dsUsuario;
        private string _dsSenha;

        /// <summary>
        /// Campo responsável por guardar o dsUsuario da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public string dsUsuario
        {
            get { return _dsUsuario; }
            set { _dsUsuario = value; }
        }

        /// <summary>
        /// Campo responsável por guardar o dsSenha da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public string dsSenha
        {
            get { return _dsSenha; }
            set { _dsSenha = value; }
        }

        /// <summary>
        /// Campo responsável por guardar o dtFinalContrato da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public DateTime dtFinalContrato
        {
            get { return _dtFinalContrato; }
            set { _dtFinalContrato = value; }
        }

        /// <summary>
        /// Campo responsável por guardar o dtInicialContrato da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public DateTime dtInicialContrato
        {
            get { return _dtInicialContrato; }
            set { _dtInicialContrato = value; }
        }
        /// <summary>
        /// Campo responsável por guardar o cdRecorteIntegracao da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
       [PrimaryKey]
       [Identity]
        public int cdRecorteIntegracao
        {
            get { return _cdRecorteIntegracao; }
            set { _cdRecorteIntegracao = value; }
        }
        /// <summary>
        /// Campo responsável por guardar o cdEscritorio da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }
        /// <summary>
        /// Campo responsável por guardar o cdFuncionario da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        /// <summary>
        /// Campo responsável por guardar o nrIdClienteRecorte da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public int nrIdClienteRecorte
        {
            get { return _nrIdClienteRecorte; }
            set { _nrIdClienteRecorte = value; }
        }
        /// <summary>
        /// Campo responsável por guardar o cdRecorteEmpresa da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public int cdRecorteEmpresa
        {
            get { return _cdRecorteEmpresa; }
            set { _cdRecorteEmpresa = value; }
        }

        /// <summary>
        /// All int ids start at int.MinValue as the "not set" marker.
        /// </summary>
        private int _cdRecorteIntegracao = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private int _nrIdClienteRecorte = int.MinValue;
        private int _cdRecorteEmpresa = int.MinValue;

        private DateTime _dtInicialContrato = DateTime.MinValue;
        private DateTime _dtFinalContrato = DateTime.MinValue;

     }
}
