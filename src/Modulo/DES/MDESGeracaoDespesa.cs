/*
 * Describes one expense-generation record for the auto data layer. The class-level attributes name
 * its table and declare an inner join from cdFuncionario to MFuncionarioSimples, and
 * dsNomeFuncionario is tied to that type's dsNome. Every backing field starts at a MinValue
 * sentinel or at None, so a fresh instance carries no real key, date or status until each is set.
 * nrAcaoPendenciasText is not stored: it is computed on each read from the enum field.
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
    /// cdGeracaoDespesa, dsRotulo, dtInicioFechamento, dtFinalFechamento, cdFuncionario, nrAcaoPendencias, dtProcessamento, nrSituacao
    /// </summary>
    [Serializable()]
    [DefaultTableName("TDESGeracaoDespesa")]
    [Join(typeof(MDESGeracaoDespesa), "cdFuncionario", JoinType.Internal, typeof(MFuncionarioSimples), "cdFuncionario")]
    [XmlInclude(typeof(MDESGeracaoDespesa))]
    public class MDESGeracaoDespesa : IMessage
    {
        /// <summary>
        /// Identity primary key; it stays Int32.MinValue until assigned, which keeps an unset key
        /// apart from any zero or positive code.
        /// </summary>
        private int _cdGeracaoDespesa = Int32.MinValue;
        private string _dsRotulo;
        private DateTime _dtInicioFechamento = DateTime.MinValue;
        private DateTime _dtFinalFechamento = DateTime.MinValue;
        private int _cdFuncionario = Int32.MinValue;
        /// <summary>
        /// Defaults to None, so nrAcaoPendenciasText on a new instance translates the member name
        /// None.
        /// </summary>
        private GeracaoDespesaAcaoPendencias _nrAcaoPendencias = GeracaoDespesaAcaoPendencias.None;
        private DateTime _dtProcessamento = DateTime.MinValue;
        private int _nrSituacao = Int32.MinValue;

        /// <summary>
        /// cdGeracaoDespesa
        /// </summary>
        [PrimaryKey]
        [Identity]  
        public int cdGeracaoDespesa
        {
            get { return _cdGeracaoDespesa; }
            set { _cdGeracaoDespesa = value; }
        }

        /// <summary>
        /// dsRotulo
        /// </summary>
        public string dsRotulo
        {
            get { return _dsRotulo; }
            set { _dsRotulo = value; }
        }

        /// <summary>
        /// dtInicioFechamento
        /// </summary>
        public DateTime dtInicioFechamento
        {
            get { return _dtInicioFechamento; }
            set { _dtInicioFechamento = value; }
        }

        /// <summary>
        /// dtFinalFechamento
        /// </summary>
        public DateTime dtFinalFechamento
        {
            get { return _dtFinalFechamento; }
            set { _dtFinalFechamento = value; }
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
        /// nrAcaoPendencias
        /// </summary>
        public GeracaoDespesaAcaoPendencias nrAcaoPendencias
        {
            get { return _nrAcaoPendencias; }
            set { _nrAcaoPendencias = value; }
        }

        /// <summary>
        /// dtProcessamento
        /// </summary>
        public DateTime dtProcessamento
        {
            get { return _dtProcessamento; }
            set { _dtProcessamento = value; }
        }

        /// <summary>
        /// nrSituacao
        /// </summary>
        public int nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        /// <summary>
        /// Texto referente a coluna 'nrAcaoPendencias'
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrAcaoPendenciasText
        {
            // Passes the enum's member name, not its number, to BindListObject.Translate. A
            // numeric value with no named member reaches Translate as its digits, because
            // Enum.ToString falls back to the number.
            get { return BindListObject.Translate(typeof(GeracaoDespesaAcaoPendencias), this._nrAcaoPendencias.ToString()); }
        }

        /// <summary>
        /// Has no backing field and no default, so it stays null until assigned. DataReference ties
        /// it to MFuncionarioSimples.dsNome, reached through the class-level join on cdFuncionario,
        /// rather than to a column of this table.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionario { get; set; }
    }
}
