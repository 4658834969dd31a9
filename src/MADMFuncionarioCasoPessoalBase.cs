/*
 * Holds the columns of the TADMFuncionarioCasoPessoal table as a plain message for the framework's
 * data layer. Each key starts at int.MinValue and each date at DateTime.MinValue to mark "not
 * set". The derived class relies on that sentinel in cdCliente, cdContrato and cdProcesso to
 * decide which one the row refers to.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TADMFuncionarioCasoPessoal")]
    public class MADMFuncionarioCasoPessoalBase : IMessage
    {

        int _cdFuncionarioCasoPessoal = int.MinValue;

        DateTime _dtAtivacao = DateTime.MinValue;

        DateTime _dtInativacao = DateTime.MinValue;

        /// <summary>
        /// A plain bool with no unset state: a new instance reads as inactive until the value is
        /// assigned.
        /// </summary>
        bool _inAtivo;

        int _cdFuncionarioAtivo = int.MinValue;

        int _cdFuncionarioInativo = int.MinValue;

        int _cdFuncionario = int.MinValue;

        int _cdCliente = int.MinValue;

        int _cdProcesso = int.MinValue;

        int _cdContrato = int.MinValue;
    
        /// <summary>
        /// The PrimaryKey and Identity attributes mark this as the generated key column of the
        /// table.
        /// </summary>
        [PrimaryKey()]
        [Identity()]
        public int cdFuncionarioCasoPessoal
        {
            get { return _cdFuncionarioCasoPessoal; }
            set { _cdFuncionarioCasoPessoal = value; }
        }

        public DateTime dtAtivacao
        {
            get { return _dtAtivacao; }
            set { _dtAtivacao = value; }
        }

        public DateTime dtInativacao
        {
            get { return _dtInativacao; }
            set { _dtInativacao = value; }
        }

        public bool inAtivo
        {
            get { return _inAtivo; }
            set { _inAtivo = value; }
        }

        public int cdFuncionarioAtivo
        {
            get { return _cdFuncionarioAtivo; }
            set { _cdFuncionarioAtivo = value; }
        }

        public int cdFuncionarioInativo
        {
            get { return _cdFuncionarioInativo; }
            set { _cdFuncionarioInativo = value; }
        }

        /// <summary>
        /// Held alongside cdFuncionarioAtivo and cdFuncionarioInativo; the derived class joins only
        /// those two to employee names, not this one.
        /// </summary>
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

    }
}
