/*
 * Declares MRelatorioDeDistribuicaoBI, a container deriving from MBITemplateBase whose Items array
 * holds MBIRelatorioDeDistribuicao rows. It also declares the row class. Every stored row property
 * carries a ColumnAttributes whose name matches the property name. dsMesAno is the only property
 * with no column and is derived on each read from dtMesAno.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using System.Web.Services;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRelatorioDeDistribuicaoBI :
        MBITemplateBase
    {
        #region Attributes
        /// <summary>
        /// Null until assigned rather than an empty array, and marked NoAutoDataLayerFill rather
        /// than paired with a column.
        /// </summary>
        private MBIRelatorioDeDistribuicao[] _items;

        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public MBIRelatorioDeDistribuicao[] Items
        {
            get { return _items; }
            set { _items = value; }
        }

        #endregion Attributes
    }

    [Serializable]
    public class MBIRelatorioDeDistribuicao :
       IMessage
    {
        #region Attributes
        /// <summary>
        /// Starts at DateTime.MinValue. dsMesAno formats this field, so even an unset row produces
        /// text instead of failing.
        /// </summary>
        private DateTime _dtMesAno = DateTime.MinValue;
        private string _dsStatus;
        private string _dsCliente;
        private string _dsGerenteConta;
        private string _dsNomePasta;
        private string _dsArea;
        private string _dsExecutores;
        private string _dsTitulo;
        private string _dsNumeroExterno;
        /// <summary>
        /// The three amounts have no initializer and start at 0, so an unset value cannot be told
        /// apart from zero.
        /// </summary>
        private decimal _vlValor;
        private decimal _vlValorAjustado;
        private decimal _vlImposto;

        [ColumnAttributes("dtMesAno", typeof(DateTime))]
        public DateTime dtMesAno
        {
            get { return _dtMesAno; }
            set { _dtMesAno = value; }
        }

        /// <summary>
        /// Read-only and recomputed on each read from _dtMesAno with the pattern MMMM/yyyy: the
        /// full month name in the current culture, a slash, then the four-digit year. For the unset
        /// DateTime.MinValue it yields the first month's name followed by /0001. It has no setter
        /// and carries NoAutoDataLayerFill instead of a column.
        /// </summary>
        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string dsMesAno
        {
            get { return _dtMesAno.ToString("MMMM/yyyy"); }
        }

        [ColumnAttributes("dsStatus", typeof(string))]
        public string dsStatus
        {
            get { return _dsStatus; }
            set { _dsStatus = value; }
        }

        [ColumnAttributes("dsCliente", typeof(string))]
        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        [ColumnAttributes("dsGerenteConta", typeof(string))]
        public string dsGerenteConta
        {
            get { return _dsGerenteConta; }
            set { _dsGerenteConta = value; }
        }

        [ColumnAttributes("dsNomePasta", typeof(string))]
        public string dsNomePasta
        {
            get { return _dsNomePasta; }
            set { _dsNomePasta = value; }
        }

        [ColumnAttributes("dsArea", typeof(string))]
        public string dsArea
        {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        [ColumnAttributes("dsExecutores", typeof(string))]
        public string dsExecutores
        {
            get { return _dsExecutores; }
            set { _dsExecutores = value; }
        }

        [ColumnAttributes("dsTitulo", typeof(string))]
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        [ColumnAttributes("dsNumeroExterno", typeof(string))]
        public string dsNumeroExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }

        [ColumnAttributes("vlValor", typeof(decimal))]
        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }

        [ColumnAttributes("vlValorAjustado", typeof(decimal))]
        public decimal vlValorAjustado
        {
            get { return _vlValorAjustado; }
            set { _vlValorAjustado = value; }
        }

        [ColumnAttributes("vlImposto", typeof(decimal))]
        public decimal vlImposto
        {
            get { return _vlImposto; }
            set { _vlImposto = value; }
        }

        #endregion Attributes
    }
}
