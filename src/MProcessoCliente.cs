/*
 * Maps a TProcesso row, inner-joined to MCliente on cdCliente, to the process id, its internal
 * number and the client's id and name. Because the join is an inner join, a process whose
 * cdCliente has no matching client row yields no row.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoCliente), "cdCliente", Framework.Data.JoinType.InnerJoin,
           typeof(MCliente), "cdCliente")]
    [Serializable]
    public class MProcessoCliente : IMessage
    {
        #region Construtores...

        public MProcessoCliente()
        {
        }

        #endregion

        #region Propriedades...

        private int _cdProcesso = Int32.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        private string _nrInterno;
        public string nrInterno
        {
            get { return _nrInterno; }
            set { _nrInterno = value; }
        }

        private int _cdCliente = Int32.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private string _dsNomeCliente;
        /// <summary>
        /// Read from the joined client's dsNome column rather than from TProcesso.
        /// </summary>
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        #endregion
    }
}
