/*
 * Holds one employee filter row of an expense generation, linked to the generation by the plain
 * int cdGeracaoDespesa. Like MDESGeracaoDespesa, it declares an inner join from cdFuncionario to
 * MFuncionarioSimples so dsNomeFuncionario can be tied to that type's dsNome.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.Modulo.DES
{
    /// <summary>
    /// cdGeracaoFiltroFuncionario, cdGeracaoDespesa, cdFuncionario
    /// </summary>
    [Serializable()]
    [DefaultTableName("TDESGeracaoFiltroFuncionario")]
    [Join(typeof(MDESGeracaoFiltroFuncionario), "cdFuncionario", JoinType.Internal, typeof(MFuncionarioSimples), "cdFuncionario")]
    [XmlInclude(typeof(MDESGeracaoFiltroFuncionario))]
    public class MDESGeracaoFiltroFuncionario : IMessage
    {
        private int _cdGeracaoFiltroFuncionario = Int32.MinValue;
        private int _cdGeracaoDespesa = Int32.MinValue;
        /// <summary>
        /// Both the class-level join and dsNomeFuncionario key on this value.
        /// </summary>
        private int _cdFuncionario = Int32.MinValue;

        /// <summary>
        /// cdGeracaoFiltroFuncionario
        /// </summary>
        [PrimaryKey]
        [Identity]  
        public int cdGeracaoFiltroFuncionario
        {
            get { return _cdGeracaoFiltroFuncionario; }
            set { _cdGeracaoFiltroFuncionario = value; }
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
        /// cdFuncionario
        /// </summary>
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        /// <summary>
        /// Auto-property with no default, so it stays null until something assigns it.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionario { get; set; }
    }
}
