/*
 * Holds one row of TADTAdiantamentoAplicabilidade: an identity key, a cdAdiantamento, and the
 * three scope codes cdCliente, cdContrato and cdProcesso. No joins are declared, so it carries
 * only raw codes and no display names.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TADTAdiantamentoAplicabilidade")]
    [Serializable()]
    public class MADTAdiantamentoAplicabilidadeBase : IMessage
    {
        /// <summary>
        /// Every field starts at Int32.MinValue, so any code the caller leaves unset stays
        /// distinguishable from zero.
        /// </summary>
        private int _cdAdiantamentoAplicabilidade = Int32.MinValue;
        private int _cdAdiantamento = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;

        /// <summary>
        /// Primary key and identity: the value is expected to come from the table on insert and
        /// stays Int32.MinValue until then.
        /// </summary>
        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdAdiantamentoAplicabilidade
        {
            get { return _cdAdiantamentoAplicabilidade; }
            set { _cdAdiantamentoAplicabilidade = value; }
        }

        public int cdAdiantamento
        {
            get { return _cdAdiantamento; }
            set { _cdAdiantamento = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
    }
}
