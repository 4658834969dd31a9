/*
 * Two message shapes for parties tied to a client. MCLIClienteParte maps table TCLIClienteParte
 * with an identity key, the codes of the party, funcionario, client, involved client and role, and
 * a comments field. MVCLIClienteParte maps VCLIClienteParte instead. It has no key attribute, and
 * its names and descriptions (dsNome, dsPapel, dsTipoRelacao) arrive as plain columns rather than
 * through joins.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TCLIClienteParte")]
    public class MCLIClienteParte : TORMETO.Framework.IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdClienteParte { get { return _cdClienteParte; } set { _cdClienteParte = value; } }
        private int _cdClienteParte = int.MinValue;

        public int cdParte { get { return _cdParte; } set { _cdParte = value; } }
        private int _cdParte = int.MinValue;

        public int cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
        private int _cdFuncionario = int.MinValue;

        public int cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }
        private int _cdCliente = int.MinValue;

        /// <summary>
        /// A second client code kept beside cdCliente; both read int.MinValue when not set.
        /// </summary>
        public int cdClienteEnvolvido { get { return _cdClienteEnvolvido; } set { _cdClienteEnvolvido = value; } }
        private int _cdClienteEnvolvido = int.MinValue;

        public int cdPartePapel { get { return _cdPartePapel; } set { _cdPartePapel = value; } }
        private int _cdPartePapel = int.MinValue;

        public string dsComentarios { get { return _dsComentarios; } set { _dsComentarios = value; } }
        private string _dsComentarios;
    }

    /// <summary>
    /// No PrimaryKey or Identity attribute marks a row identifier here. cdClienteParte carries the
    /// same name as the key of MCLIClienteParte.
    /// </summary>
    [Serializable]
    [DefaultTableName("VCLIClienteParte")]
    public class MVCLIClienteParte : TORMETO.Framework.IMessage
    {
        public int cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }
        private int _cdCliente = int.MinValue;

        public int cdClienteParte { get { return _cdClienteParte; } set { _cdClienteParte = value; } }
        private int _cdClienteParte = int.MinValue;

        public int cdClienteEnvolvido { get { return _cdClienteEnvolvido; } set { _cdClienteEnvolvido = value; } }
        private int _cdClienteEnvolvido = int.MinValue;

        private int _cdChave = int.MinValue;

        /// <summary>
        /// The relation type arrives as a number in nrTipoRelacao with its text in dsTipoRelacao,
        /// both loaded as columns rather than translated from an enum.
        /// </summary>
        public int nrTipoRelacao { get { return _nrTipoRelacao; } set { _nrTipoRelacao = value; } }
        private int _nrTipoRelacao = int.MinValue;

        public string dsTipoRelacao { get { return _dsTipoRelacao; } set { _dsTipoRelacao = value; } }
        private string _dsTipoRelacao;

        public string dsNome { get { return _dsNome; } set { _dsNome = value; } }
        private string _dsNome;

        public int cdPartePapel { get { return _cdPartePapel; } set { _cdPartePapel = value; } }
        private int _cdPartePapel = int.MinValue;

        public string dsPapel { get { return _dsPapel; } set { _dsPapel = value; } }
        private string _dsPapel;

        public string dsComentarios { get { return _dsComentarios; } set { _dsComentarios = value; } }
        private string _dsComentarios;
    }
}
