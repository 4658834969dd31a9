using System;
using System.Linq;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The left join keeps integrations with no employee, and dsFuncionario is null for them. The
    /// inner join drops integrations with no matching MRecorteEmpresa row.
    /// </summary>
    [Serializable]
    [DefaultTableName("TRecorteIntegracao")]
    [Join(typeof(MRecorteIntegracaoSimples), "cdFuncionario",
       Framework.Data.JoinType.LeftJoin,
       typeof(MFuncionario), "cdFuncionario")]
    [Join(typeof(MRecorteIntegracaoSimples), "cdRecorteEmpresa",
      Framework.Data.JoinType.InnerJoin,
      typeof(MRecorteEmpresa), "cdRecorteEmpresa")]
    public class MRecorteIntegracaoSimples : TORMETO.Framework.IMessage
    {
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
        /// Filled from the joined MFuncionario row. It stays null when the left join finds no
        /// employee.
        /// </summary>
        [DataReference(typeof(MFuncionario), "dsNome")]
        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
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
        /// Filled from MRecorteEmpresa through the inner join, so every row returned has a
        /// provider.
        /// </summary>
        [DataReference(typeof(MRecorteEmpresa), "dsNomeEmpresa")]
        public string dsNomeEmpresa
        {
            get { return _dsNomeEmpresa; }
            set { _dsNomeEmpresa = value; }
        }

        /// <summary>
        /// The int ids use int.MinValue as "not set", and the strings start as null.
        /// </summary>
        private int _cdRecorteIntegracao = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private int _nrIdClienteRecorte = int.MinValue;
        private int _cdRecorteEmpresa = int.MinValue;

        private string _dsFuncionario;
        private string _dsNomeEmpresa;
        private string _dsUsuario;

        /// <summary>
        /// Campo responsável por guardar o dsUsuario da MRecorteIntegracao, "TRecorteIntegracao".
        /// </summary>
        public string dsUsuario
        {
            get { return _dsUsuario; }
            set { _dsUsuario = value; }
        }

     }
}
