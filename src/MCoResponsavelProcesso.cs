/*
 * Pairs an employee code with a process code, both marked PrimaryKey so the pair forms the key,
 * plus a dsNome field marked NoAutoDataLayerFill.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TCoResponsavelProcesso")]
    public class MCoResponsavelProcesso : IMessage
    {
        private int _cdFuncionario = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;
        /// <summary>
        /// Starts as an empty string rather than null, unlike the string fields of the other
        /// messages here, so reading it before it is set gives "".
        /// </summary>
        private string _dsNome = "";
        [PrimaryKey()]
        public int cdFuncionario
        {
            get
            {
                return _cdFuncionario;
            }
            set
            {
                _cdFuncionario = value;
            }
        }
        [PrimaryKey()]
        public int cdProcesso
        {
            get
            {
                return _cdProcesso;
            }
            set
            {
                _cdProcesso = value;
            }
        }
        [NoAutoDataLayerFill()]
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
