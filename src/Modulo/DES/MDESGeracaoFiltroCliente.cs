/*
 * Holds one client filter row of an expense generation. The row is keyed by its own identity
 * column and linked to the generation by the plain int cdGeracaoDespesa. Client, contract and case
 * codes sit side by side, and each starts at Int32.MinValue so an unassigned one differs from any
 * assigned zero or positive code.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.DES
{
    /// <summary>
    /// cdGeracaoFiltroCliente, cdGeracaoDespesa, cdCliente, cdContrato, cdProcesso
    /// </summary>
    [Serializable()]
    [DefaultTableName("TDESGeracaoFiltroCliente")]
    [XmlInclude(typeof(MDESGeracaoFiltroCliente))]
    public class MDESGeracaoFiltroCliente : IMessage
    {
        private int _cdGeracaoFiltroCliente = Int32.MinValue;
        /// <summary>
        /// Refers to MDESGeracaoDespesa.cdGeracaoDespesa by value only; no Join attribute links the
        /// two types here.
        /// </summary>
        private int _cdGeracaoDespesa = Int32.MinValue;
        /// <summary>
        /// A row may carry any mix of these three codes; nothing in this class requires one or
        /// forbids several.
        /// </summary>
        private int _cdCliente = Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;

        /// <summary>
        /// cdGeracaoFiltroCliente
        /// </summary>
        [PrimaryKey]
        [Identity]  
        public int cdGeracaoFiltroCliente
        {
            get { return _cdGeracaoFiltroCliente; }
            set { _cdGeracaoFiltroCliente = value; }
        }

        /// <summary>
        /// cdGeracaoDespesa
        /// </summary>
        public int cdGeracaoDespesa
        {
            get { return _cdGeracaoDespesa; }
            set { _cdGeracaoDespesa = value; }
        }

        /// <summary>
        /// cdCliente
        /// </summary>
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        /// <summary>
        /// cdContrato
        /// </summary>
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        /// <summary>
        /// cdProcesso
        /// </summary>
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
    }
}
