/*
 * Carries one summary row keyed by cdTipoTarifador, cdFuncionario, nrCliente, cdContrato and
 * cdProcesso, with a vlTarifador amount and an nrRegistros count. No table is named. Instead each
 * property declares its source column through ColumnAttributes, so the column name lives in the
 * attribute. Two properties are named differently from their columns: cdFechamento reads
 * cdTipoTarifador and dsTituloProcesso reads dsTituloCaso. Renaming either property leaves its
 * declared column unchanged.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.DES
{
    [Serializable()]
    public class MDESPosicaoGeracaoDespesa : IMessage
    {
        /// <summary>
        /// Backs the property cdFechamento, whose ColumnAttributes name the column cdTipoTarifador.
        /// </summary>
        private int _cdTipoTarifador = Int32.MinValue;
        private string _dsTipoTarifador;
        private int _cdFuncionario = Int32.MinValue;
        private string _dsNome;
        /// <summary>
        /// The client is carried as nrCliente with no cd code, while contract and case each carry
        /// both a cd and an nr value.
        /// </summary>
        private int _nrCliente = Int32.MinValue;
        private string _dsNomeCliente;
        private int _cdContrato = Int32.MinValue;
        private int _nrContrato = Int32.MinValue;
        private string _dsTituloContrato;
        private int _cdProcesso = Int32.MinValue;
        private int _nrCaso = Int32.MinValue;
        /// <summary>
        /// Backs dsTituloProcesso, which is declared against the column dsTituloCaso.
        /// </summary>
        private string _dsTituloCaso;
        /// <summary>
        /// Starts at Decimal.MinValue, about -7.9 × 10^28. Summing rows where it was never set
        /// gives a huge negative total, and adding any further negative amount throws
        /// OverflowException.
        /// </summary>
        private decimal _vlTarifador = Decimal.MinValue;
        /// <summary>
        /// Int32.MinValue until set; subtracting even 1 from it wraps to Int32.MaxValue in an
        /// unchecked context.
        /// </summary>
        private int _nrRegistros = Int32.MinValue;

        /// <summary>
        /// cdTipoTarifador
        /// </summary>
        [ColumnAttributes("cdTipoTarifador", typeof(int), false)]
        public int cdFechamento
        {
            // Returns the cdTipoTarifador field despite the property name, so callers read
            // cdFechamento to get that value.
            get { return _cdTipoTarifador; }
            set { _cdTipoTarifador = value; }
        }

        /// <summary>
        /// dsTipoTarifador
        /// </summary>
        [ColumnAttributes("dsTipoTarifador", typeof(string), false)]
        public string dsTipoTarifador
        {
            get { return _dsTipoTarifador; }
            set { _dsTipoTarifador = value; }
        }

        /// <summary>
        /// cdFuncionario
        /// </summary>
        [ColumnAttributes("cdFuncionario", typeof(int), false)]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        /// <summary>
        /// dsNome
        /// </summary>
        [ColumnAttributes("dsNome", typeof(string), false)]
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        /// <summary>
        /// nrCliente
        /// </summary>
        [ColumnAttributes("nrCliente", typeof(int), false)]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        /// <summary>
        /// dsNomeCliente
        /// </summary>
        [ColumnAttributes("dsNomeCliente", typeof(string), false)]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        /// <summary>
        /// cdContrato
        /// </summary>
        [ColumnAttributes("cdContrato", typeof(int), false)]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        /// <summary>
        /// nrContrato
        /// </summary>
        [ColumnAttributes("nrContrato", typeof(int), false)]
        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        /// <summary>
        /// dsTituloContrato
        /// </summary>
        [ColumnAttributes("dsTituloContrato", typeof(string), false)]
        public string dsTituloContrato
        {
            get { return _dsTituloContrato; }
            set { _dsTituloContrato = value; }
        }

        /// <summary>
        /// cdProcesso
        /// </summary>
        [ColumnAttributes("cdProcesso", typeof(int), false)]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        /// <summary>
        /// nrCaso
        /// </summary>
        [ColumnAttributes("nrCaso", typeof(int), false)]
        public int nrCaso
        {
            get { return _nrCaso; }
            set { _nrCaso = value; }
        }

        /// <summary>
        /// dsTituloCaso
        /// </summary>
        [ColumnAttributes("dsTituloCaso", typeof(string), false)]
        public string dsTituloProcesso
        {
            // Reads _dsTituloCaso; there is no property named dsTituloCaso, only dsTituloProcesso.
            get { return _dsTituloCaso; }
            set { _dsTituloCaso = value; }
        }

        /// <summary>
        /// vlTarifador
        /// </summary>
        [ColumnAttributes("vlTarifador", typeof(decimal), false)]
        public decimal vlTarifador
        {
            get { return _vlTarifador; }
            set { _vlTarifador = value; }
        }

        /// <summary>
        /// nrRegistros
        /// </summary>
        [ColumnAttributes("nrRegistros", typeof(int), false)]
        public int nrRegistros
        {
            get { return _nrRegistros; }
            set { _nrRegistros = value; }
        }
    }
}
