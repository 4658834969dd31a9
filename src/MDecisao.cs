/*
 * Holds a record stored under TDecisao with an identity key cdDecisao, an office code and a name.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TDecisao")]
    [Serializable()]
    public class MDecisao : IMessage
    {
        /// <summary>
        /// Int32.MinValue in both code fields is the unset value used throughout these messages.
        /// </summary>
        private int _cdDecisao=Int32.MinValue;
        private int _cdEscritorio = Int32.MinValue;
        private string _dsNome;

        [PrimaryKey()]
        [Identity()]
        public int cdDecisao
        {
            get
            {
                return _cdDecisao;
            }
            set
            {
                _cdDecisao = value;
            }
        }
        public int cdEscritorio
        {
            get
            {
                return _cdEscritorio;
            }
            set
            {
                _cdEscritorio = value;
            }
        }
        public string dsNome
        {
            get
            {
                return _dsNome;
            }
            set
            {
                _dsNome = value;
            }
        }
    }
}
