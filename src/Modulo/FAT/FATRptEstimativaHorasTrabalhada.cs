/*
 * Carries the rows of an estimated-hours report: MFATRptEstimativaHorasTrabalhadaResultado wraps
 * an array of MFATRptEstimativaHorasTrabalhada rows together with a UrlTemplate string. Each row
 * holds client, contract and case numbers, minute counts, money values, dates and descriptive
 * texts. Each of these is exposed through a property tagged with ColumnAttributes. No property
 * computes anything or checks its input, and both classes are Serializable and implement IMessage.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Result envelope: neither property has an initialiser, so Items and UrlTemplate stay null
    /// until assigned. Once set, Items may hold any number of rows, including none.
    /// </summary>
    [Serializable]
    public class MFATRptEstimativaHorasTrabalhadaResultado : IMessage
    {
        public MFATRptEstimativaHorasTrabalhada[] Items { get; set; }
        /// <summary>
        /// UrlTemplate is kept exactly as given; nothing in this file reads it or fills it in.
        /// </summary>
        public string UrlTemplate { get; set; }
    }

    /// <summary>
    /// Mensagem base para busca de Relatorio FATRptEstimativaHorasTrabalhada
    /// </summary>
    [Serializable]
    public class MFATRptEstimativaHorasTrabalhada : IMessage
    {

        #region Atributos
        /// <summary>
        /// Numeric fields start at Int32.MinValue rather than 0. This lets a row whose count was
        /// never set be told apart from one holding a real zero: nrQtdMinutosAFaturar left at
        /// -2147483648 differs from 0 minutes left to bill.
        /// </summary>
        private int _nrCliente = Int32.MinValue;
        private int _nrContrato = Int32.MinValue;
        private int _nrCaso = Int32.MinValue;
        /// <summary>
        /// The three minute fields are independent of each other. nrQtdMinutosTotal is stored, not
        /// summed from the already-billed and to-bill minutes, so a total of 90 is kept as given
        /// even if the parts hold 30 and 45.
        /// </summary>
        private int _nrQtdMinutosJaFaturado = Int32.MinValue;
        private int _nrQtdMinutosAFaturar = Int32.MinValue;
        private int _nrQtdMinutosTotal = Int32.MinValue;
        /// <summary>
        /// Money fields likewise start at Decimal.MinValue. vlResultado is stored rather than
        /// computed from the limit, billed, worked or to-bill values, so whoever fills the row must
        /// supply it.
        /// </summary>
        private decimal _vlLimite = Decimal.MinValue;
        private decimal _vlJaFaturado = Decimal.MinValue;
        private decimal _vlJaTrabalhado = Decimal.MinValue;
        private decimal _vlCustoAFaturar = Decimal.MinValue;
        private decimal _vlHonorariosAFaturar = Decimal.MinValue;
        private decimal _vlResultado = Decimal.MinValue;
        /// <summary>
        /// Both dates start at DateTime.MinValue until assigned; nothing here checks that
        /// dtPrevisaoTermino falls after dtInicio.
        /// </summary>
        private DateTime _dtInicio = DateTime.MinValue;
        private DateTime _dtPrevisaoTermino = DateTime.MinValue;
        /// <summary>
        /// Text fields have no initialiser, so they read as null until a value is set.
        /// </summary>
        private string _dsNomeCliente;
        private string _dsTituloContrato;
        private string _dsTituloCaso;
        private string _dsSituacao;
        private string _dsTipoLimite;
        private string _dsMoedaLimite;
        private string _dsTabelaPreco;
        private string _dsGerenteConta;
        private string _dsResponsavel;

        #endregion

        #region Propriedades Publicas

        /// <summary>
        /// Every ColumnAttributes in this class passes a name string identical to the property
        /// name, the property's CLR type and false. A property rename therefore leaves the string
        /// stale unless it is edited too.
        /// </summary>
        [ColumnAttributes("nrCliente", typeof(int), false)]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        [ColumnAttributes("nrContrato", typeof(int), false)]
        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        [ColumnAttributes("nrCaso", typeof(int), false)]
        public int nrCaso
        {
            get { return _nrCaso; }
            set { _nrCaso = value; }
        }

        [ColumnAttributes("nrQtdMinutosJaFaturado", typeof(int), false)]
        public int nrQtdMinutosJaFaturado
        {
            get { return _nrQtdMinutosJaFaturado; }
            set { _nrQtdMinutosJaFaturado = value; }
        }

        [ColumnAttributes("nrQtdMinutosAFaturar", typeof(int), false)]
        public int nrQtdMinutosAFaturar
        {
            get { return _nrQtdMinutosAFaturar; }
            set { _nrQtdMinutosAFaturar = value; }
        }

        [ColumnAttributes("nrQtdMinutosTotal", typeof(int), false)]
        public int nrQtdMinutosTotal
        {
            get { return _nrQtdMinutosTotal; }
            set { _nrQtdMinutosTotal = value; }
        }

        [ColumnAttributes("vlLimite", typeof(decimal), false)]
        public decimal vlLimite
        {
            get { return _vlLimite; }
            set { _vlLimite = value; }
        }

        [ColumnAttributes("vlJaFaturado", typeof(decimal), false)]
        public decimal vlJaFaturado
        {
            get { return _vlJaFaturado; }
            set { _vlJaFaturado = value; }
        }

        [ColumnAttributes("vlJaTrabalhado", typeof(decimal), false)]
        public decimal vlJaTrabalhado
        {
            get { return _vlJaTrabalhado; }
            set { _vlJaTrabalhado = value; }
        }

        [ColumnAttributes("vlCustoAFaturar", typeof(decimal), false)]
        public decimal vlCustoAFaturar
        {
            get { return _vlCustoAFaturar; }
            set { _vlCustoAFaturar = value; }
        }

        [ColumnAttributes("vlHonorariosAFaturar", typeof(decimal), false)]
        public decimal vlHonorariosAFaturar
        {
            get { return _vlHonorariosAFaturar; }
            set { _vlHonorariosAFaturar = value; }
        }

        [ColumnAttributes("vlResultado", typeof(decimal), false)]
        public decimal vlResultado
        {
            get { return _vlResultado; }
            set { _vlResultado = value; }
        }

        [ColumnAttributes("dtInicio", typeof(DateTime), false)]
        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }

        [ColumnAttributes("dtPrevisaoTermino", typeof(DateTime), false)]
        public DateTime dtPrevisaoTermino
        {
            get { return _dtPrevisaoTermino; }
            set { _dtPrevisaoTermino = value; }
        }

        /// <summary>
        /// dsNomeCliente, dsTituloContrato and dsTituloCaso are stored alongside nrCliente,
        /// nrContrato and nrCaso, but nothing here checks that a text and its number agree.
        /// </summary>
        [ColumnAttributes("dsNomeCliente", typeof(string), false)]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        [ColumnAttributes("dsTituloContrato", typeof(string), false)]
        public string dsTituloContrato
        {
            get { return _dsTituloContrato; }
            set { _dsTituloContrato = value; }
        }

        [ColumnAttributes("dsTituloCaso", typeof(string), false)]
        public string dsTituloCaso
        {
            get { return _dsTituloCaso; }
            set { _dsTituloCaso = value; }
        }

        [ColumnAttributes("dsSituacao", typeof(string), false)]
        public string dsSituacao
        {
            get { return _dsSituacao; }
            set { _dsSituacao = value; }
        }

        [ColumnAttributes("dsTipoLimite", typeof(string), false)]
        public string dsTipoLimite
        {
            get { return _dsTipoLimite; }
            set { _dsTipoLimite = value; }
        }

        [ColumnAttributes("dsMoedaLimite", typeof(string), false)]
        public string dsMoedaLimite
        {
            get { return _dsMoedaLimite; }
            set { _dsMoedaLimite = value; }
        }

        [ColumnAttributes("dsTabelaPreco", typeof(string), false)]
        public string dsTabelaPreco
        {
            get { return _dsTabelaPreco; }
            set { _dsTabelaPreco = value; }
        }

        [ColumnAttributes("dsGerenteConta", typeof(string), false)]
        public string dsGerenteConta
        {
            get { return _dsGerenteConta; }
            set { _dsGerenteConta = value; }
        }

        [ColumnAttributes("dsResponsavel", typeof(string), false)]
        public string dsResponsavel
        {
            get { return _dsResponsavel; }
            set { _dsResponsavel = value; }
        }
        #endregion
    }
}
