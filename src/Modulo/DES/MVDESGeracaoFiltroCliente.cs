/*
 * Holds one row of VDESGeracaoDespesaFiltroCliente, where each cd code is paired with a ds text
 * beside it. Unlike MDESGeracaoFiltroCliente, it has no identity or primary key attribute, so rows
 * are told apart only by their values.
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
    /// cdGeracaoDespesa, cdCliente, dsCliente, cdContrato, dsContrato, cdProcesso, dsProcesso
    /// </summary>
    [Serializable()]
    [DefaultTableName("VDESGeracaoDespesaFiltroCliente")]
    [XmlInclude(typeof(MDESGeracaoFiltroCliente))]
    public class MVDESGeracaoFiltroCliente : IMessage
    {
        private int _cdGeracaoDespesa = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private string _dsCliente;
        private int _cdContrato = Int32.MinValue;
        private string _dsContrato;
        private int _cdProcesso = Int32.MinValue;
        private string _dsProcesso;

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
        /// No default, so null until assigned; paired with cdCliente.
        /// </summary>
        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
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
        /// Paired with cdContrato and, like the other ds texts, null when not assigned.
        /// </summary>
        public string dsContrato
        {
            get { return _dsContrato; }
            set { _dsContrato = value; }
        }

        /// <summary>
        /// cdProcesso
        /// </summary>
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        /// <summary>
        /// Paired with cdProcesso. The int can sit at Int32.MinValue while this string is null, two
        /// different markers for an unset value.
        /// </summary>
        public string dsProcesso
        {
            get { return _dsProcesso; }
            set { _dsProcesso = value; }
        }
    }
}
