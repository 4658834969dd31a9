/*
 * Holds one row of a time-sheet simulation: the time entry with its client, contract, case and
 * employee data, rate and amount fields, and period, currency and price-table values that share
 * names with the filter fields of MFATFiltroRelatoriosTimeSheet. Each stored property carries a
 * ColumnAttributes naming its column and CLR type. The three properties without setters derive
 * their value from stored fields each time they are read. Absent values are held as MinValue
 * sentinels in non-nullable fields, so those derived properties see the sentinels whenever a
 * column was never set.
 */
#region Using Directives

using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using DataTable = System.Data.DataTable;

#endregion

namespace TORMETO.LawOffice.Messages
{
    #region Classe MFATSimulacaoTimeSheet

    [ Serializable ]
    public class MFATSimulacaoTimeSheet : IMessage
    {
        #region Atributos

        /// <summary>
        /// Numeric fields start at Int32.MinValue or Decimal.MinValue, not 0, so an unset code,
        /// count or amount can be told apart from a real zero. _inTabelaContrato defaults to false
        /// and the strings default to null.
        /// </summary>
        private int _cdFuncionario = Int32.MinValue;
        private DateTime _dtInicio = DateTime.MinValue;
        private DateTime _dtFim = DateTime.MinValue;
        private int _cdMoeda = Int32.MinValue;
        private int _cdTabelaPreco = Int32.MinValue;
        private bool _inTabelaContrato;
        private string _dsCliente;
        private string _dsContrato;
        private string _dsProcesso;
        private string _dsFuncionario;
        private int _cdPlanilhaHoras = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private int _nrCliente = Int32.MinValue;
        private string _dsTituloCliente;
        private string _dsTituloCaso;
        private int _cdContrato = Int32.MinValue;
        private int _nrContrato = Int32.MinValue;
        private string _dsTituloContrato;
        private int _cdProcesso = Int32.MinValue;
        private int _nrCaso = Int32.MinValue;
        private DateTime _dtExecucao = DateTime.MinValue;
        private int _nrQtdMinutos = Int32.MinValue;
        private string _dsNomeFuncionario;
        private string _dsCategoria;
        private decimal _vlHora = Decimal.MinValue;
        private int _nrMoeda = Int32.MinValue;
        private decimal _vlLancamento = Decimal.MinValue; 
        private decimal _vlMoedaRelatorio = Decimal.MinValue;
        private int _nrDebitavel = int.MinValue;

        #endregion

        #region Propriedades

        /// <summary>
        /// Every ColumnAttributes in this class gives the column the property's own name and states
        /// the column's CLR type.
        /// </summary>
        [ ColumnAttributes( "cdFuncionario", typeof( Int32 ) ) ]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        /// <summary>
        /// dtInicio and dtFim start at DateTime.MinValue, which equals their default, so a missing
        /// period date reads as year 1.
        /// </summary>
        [ ColumnAttributes( "dtInicio", typeof( DateTime ) ) ]
        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }

        [ ColumnAttributes( "dtFim", typeof( DateTime ) ) ]
        public DateTime dtFim
        {
            get { return _dtFim; }
            set { _dtFim = value; }
        }

        /// <summary>
        /// Kept as a plain int rather than as a Moeda. dsMoedaText casts it to Moeda when it builds
        /// its text.
        /// </summary>
        [ ColumnAttributes( "cdMoeda", typeof( Int32 ) ) ]
        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        [ ColumnAttributes( "cdTabelaPreco", typeof( Int32 ) ) ]
        public int cdTabelaPreco
        {
            get { return _cdTabelaPreco; }
            set { _cdTabelaPreco = value; }
        }

        /// <summary>
        /// A bool, so unlike the neighbouring fields it has no sentinel, and an unset value cannot
        /// be told apart from false.
        /// </summary>
        [ ColumnAttributes( "inTabelaContrato", typeof( bool ) ) ]
        public bool inTabelaContrato
        {
            get { return _inTabelaContrato; }
            set { _inTabelaContrato = value; }
        }

        [ ColumnAttributes( "dsCliente", typeof( String ) ) ]
        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        [ ColumnAttributes( "dsContrato", typeof( String ) ) ]
        public string dsContrato
        {
            get { return _dsContrato; }
            set { _dsContrato = value; }
        }

        [ ColumnAttributes( "dsProcesso", typeof( String ) ) ]
        public string dsProcesso
        {
            get { return _dsProcesso; }
            set { _dsProcesso = value; }
        }

        [ ColumnAttributes( "dsFuncionario", typeof( String ) ) ]
        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        [ ColumnAttributes( "cdPlanilhaHoras", typeof( Int32 ) ) ]
        public int cdPlanilhaHoras
        {
            get { return _cdPlanilhaHoras; }
            set { _cdPlanilhaHoras = value; }
        }

        /// <summary>
        /// cdCliente, cdContrato and cdProcesso sit beside the nrCliente, nrcontrato and nrCaso
        /// numbers. Each of these is stored separately, and none is derived from another.
        /// </summary>
        [ ColumnAttributes( "cdCliente", typeof( Int32 ) ) ]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        [ ColumnAttributes( "nrCliente", typeof( Int32 ) ) ]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        [ ColumnAttributes( "dsTituloCliente", typeof( String ) ) ]
        public string dsTituloCliente
        {
            get { return _dsTituloCliente; }
            set { _dsTituloCliente = value; }
        }

        [ ColumnAttributes( "dsTituloCaso", typeof( String ) ) ]
        public string dsTituloCaso
        {
            get { return _dsTituloCaso; }
            set { _dsTituloCaso = value; }
        }

        [ ColumnAttributes( "cdContrato", typeof( Int32 ) ) ]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        /// <summary>
        /// The property and its column are spelled nrcontrato in lower case, while the field is
        /// _nrContrato. Anything that binds by name must use the lower-case spelling.
        /// </summary>
        [ ColumnAttributes( "nrcontrato", typeof( Int32 ) ) ]
        public int nrcontrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        [ ColumnAttributes( "dsTituloContrato", typeof( String ) ) ]
        public string dsTituloContrato
        {
            get { return _dsTituloContrato; }
            set { _dsTituloContrato = value; }
        }

        [ ColumnAttributes( "cdProcesso", typeof( Int32 ) ) ]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [ ColumnAttributes( "nrCaso", typeof( int ) ) ]
        public int nrCaso
        {
            get { return _nrCaso; }
            set { _nrCaso = value; }
        }

        [ ColumnAttributes( "dsTituloTimeSheet", typeof( String ) ) ]
        public string dsTituloTimeSheet
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        [ ColumnAttributes( "dtExecucao", typeof( DateTime ) ) ]
        public DateTime dtExecucao
        {
            get { return _dtExecucao; }
            set { _dtExecucao = value; }
        }

        [ ColumnAttributes( "dsNomeFuncionario", typeof( string ) ) ]
        public string dsNomeFuncionario
        {
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }

        /// <summary>
        /// Whole minutes. nrQtdHoras derives its value from this field.
        /// </summary>
        [ ColumnAttributes( "nrQtdMinutos", typeof( Int32 ) ) ]
        public int nrQtdMinutos
        {
            get { return _nrQtdMinutos; }
            set { _nrQtdMinutos = value; }
        }

        [ ColumnAttributes( "dsCategoria", typeof( string ) ) ]
        public string dsCategoria
        {
            get { return _dsCategoria; }
            set { _dsCategoria = value; }
        }

        /// <summary>
        /// vlHora, vlLancamento and vlMoedaRelatorio are independent stored decimals. No property
        /// here computes one from another or from nrQtdMinutos.
        /// </summary>
        [ ColumnAttributes( "vlHora", typeof( decimal ) ) ]
        public decimal vlHora
        {
            get { return _vlHora; }
            set { _vlHora = value; }
        }

        /// <summary>
        /// A second currency code beside cdMoeda. dsMoedaText reads cdMoeda, not this field.
        /// </summary>
        [ ColumnAttributes( "nrMoeda", typeof( int ) ) ]
        public int nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        [ ColumnAttributes( "vlLancamento", typeof( decimal ) ) ]
        public decimal vlLancamento
        {
            get { return _vlLancamento; }
            set { _vlLancamento = value; }
        }

        [ ColumnAttributes( "vlMoedaRelatorio", typeof( decimal ) ) ]
        public decimal vlMoedaRelatorio
        {
            get { return _vlMoedaRelatorio; }
            set { _vlMoedaRelatorio = value; }
        }

        /// <summary>
        /// Integer division truncates toward zero, so 150 minutes gives 2 and 59 gives 0. An unset
        /// nrQtdMinutos of Int32.MinValue gives -35791394. Fractional hours are dropped, so only
        /// nrQtdMinutos keeps the exact duration.
        /// </summary>
        [ NoAutoDataLayerFill ]
        public int nrQtdHoras
        {
            get { return nrQtdMinutos / 60; }
        }
        
        [ ColumnAttributes( "nrDebitavel", typeof( int ) ) ]
        public int nrDebitavel
        {
            get { return _nrDebitavel; }
            set { _nrDebitavel = value; }
        }

        /// <summary>
        /// Only a stored value of exactly 1 yields "Sim". A value of 0, the Int32.MinValue default
        /// and any other number all yield "Não".
        /// </summary>
        [ NoAutoDataLayerFill ]
        public string nrDebitavelText
        {
            get
            {
                if ( nrDebitavel == 1 )
                    return "Sim";
                return "Não";
            }
        }

        [NoAutoDataLayerFill]
        public string dsMoedaText
        {
            // The int is cast to Moeda. ToString gives the member's name when the number matches a
            // member and the number's digits otherwise, so an unset cdMoeda passes "-2147483648"
            // to BindListObject.Translate.
            get { return BindListObject.Translate(typeof(Moeda), ((Moeda)cdMoeda).ToString()); }
        }


        #endregion
    }

    #endregion

}
