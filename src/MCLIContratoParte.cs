/*
 * Holds one row of TCLIContratoParte for the auto data layer: integer codes for contract, party,
 * employee, client and role, plus free-text comments. Every int starts at int.MinValue rather than
 * 0, so a new instance can be told apart from one where 0 was assigned.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableNameAttribute("TCLIContratoParte")]
    public class MCLIContratoParte : IMessage
    {
        private int _cdContratoParte = int.MinValue;
        /// <summary>
        /// Marked as the primary key and identity column, so this is the value that identifies the
        /// row; it reads int.MinValue until one is assigned.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdContratoParte
        {
            get { return _cdContratoParte; }
            set { _cdContratoParte = value; }
        }

        private int _cdContrato = int.MinValue;
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        private int _cdParte = int.MinValue;
        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        private int _cdFuncionario = int.MinValue;
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        private int _cdCliente = int.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private int _cdPartePapel = int.MinValue;        
        public int cdPartePapel
        {
            get { return _cdPartePapel; }
            set { _cdPartePapel = value; }
        }

        /// <summary>
        /// This is the only member without a start value, so it is null until set.
        /// </summary>
        private string _dsComentarios;
        public string dsComentarios
        {
            get { return _dsComentarios; }
            set { _dsComentarios = value; }
        }
    }
}
