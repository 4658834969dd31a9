/*
 * Row of the VADTAdiantamentoAplicabilidade view linking an advance to client, contract and
 * process codes. Each property reads and writes its own private field directly.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.ADT
{

    [Serializable]
    [DefaultTableName("VADTAdiantamentoAplicabilidade")]
    public class MVADTAdiantamentoAplicabilidade : IMessage
    {
        /// <summary>
        /// These fields start at 0 rather than Int32.MinValue, unlike the generated records, so a
        /// code the data layer never filled reads as 0.
        /// </summary>
        private int _cdAdiantamentoAplicabilidade;
        private int _cdAdiantamento;
        private int _cdCliente;
        private int _cdContrato;
        private int _cdProcesso;

        /// <summary>
        /// Plain wrappers with no validation or change tracking; any value that is set is stored as
        /// is.
        /// </summary>
        public int cdAdiantamentoAplicabilidade
        {
            get
            {
                return _cdAdiantamentoAplicabilidade;
            }
            set
            {
                _cdAdiantamentoAplicabilidade = value;
            }
        }

        public int cdAdiantamento
        {
            get
            {
                return _cdAdiantamento;
            }
            set
            {
                _cdAdiantamento = value;
            }
        }

        public int cdCliente
        {
            get
            {
                return _cdCliente;
            }
            set
            {
                _cdCliente = value;
            }
        }

        public int cdContrato
        {
            get
            {
                return _cdContrato;
            }
            set
            {
                _cdContrato = value;
            }
        }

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
    }
}
