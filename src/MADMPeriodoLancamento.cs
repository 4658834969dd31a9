/*
 * Defines two serializable launch-period messages: MADMPeridodoLancamento maps table
 * TADMPeriodoLancamento and MVADMPeridodoLancamento maps VADMPeriodoLancamento. The view message
 * repeats every column of the table message with the same names, types and initial values, and
 * adds dtValidadeInicial, dtValidadeFinal, dsPeriodo and dsFuncionario. The two classes share no
 * base type, so a column added to one does not appear in the other, and copying between them goes
 * property by property.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TADMPeriodoLancamento")]
    [Serializable()]
    public class MADMPeridodoLancamento 
        : IMessage
    {
        #region Campos de Valores Inteiro.

        int _cdPeriodoLancamento = int.MinValue;

        int _cdEscritorio = int.MinValue;

        /// <summary>
        /// Starts at PeriodoLancamentoAplicabilidade.None rather than a MinValue sentinel, so an
        /// unset applicability reads as None.
        /// </summary>
        PeriodoLancamentoAplicabilidade _nrAplicabilidade = PeriodoLancamentoAplicabilidade.None;

        /// <summary>
        /// cdFuncionario, like the other int fields, starts at int.MinValue until it is assigned.
        /// </summary>
        int _cdFuncionario = int.MinValue;

        #endregion

        #region Campos de Valores DATATIME.

        /// <summary>
        /// dtInicial and dtFinal mark the start and end of the period; their order is not checked
        /// here, and both stay at DateTime.MinValue until set.
        /// </summary>
        DateTime _dtInicial = DateTime.MinValue;

        DateTime _dtFinal = DateTime.MinValue;

        /// <summary>
        /// dtTransacao is a separate timestamp from the period bounds and is not derived from them.
        /// </summary>
        DateTime _dtTransacao = DateTime.MinValue;
        #endregion


        #region Propriedades
        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdPeriodoLancamento
        {
            get { return this._cdPeriodoLancamento; }
            set { this._cdPeriodoLancamento = value; }
        }

        public int cdEscritorio
        {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }

        public PeriodoLancamentoAplicabilidade nrAplicabilidade
        {
            get { return this._nrAplicabilidade; }
            set { this._nrAplicabilidade = value; }
        }

        public DateTime dtInicial
        {
            get { return this._dtInicial; }
            set { this._dtInicial = value; }
        }

        public DateTime dtFinal
        {
            get { return this._dtFinal; }
            set { this._dtFinal = value; }
        }

        public DateTime dtTransacao
        {
            get { return this._dtTransacao; }
            set { this._dtTransacao = value; }
        }

        public int cdFuncionario
        {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value; }
        }
        #endregion
    }

    /// <summary>
    /// This class declares no Join or DataReference attributes, so dsPeriodo and dsFuncionario are
    /// plain columns of VADMPeriodoLancamento. That differs from MADMPeridodoLancamentoExcecao,
    /// which looks names up through joined types.
    /// </summary>
    [DefaultTableNameAttribute("VADMPeriodoLancamento")]
    [Serializable()]
    public class MVADMPeridodoLancamento 
        : IMessage
    {
        #region Campos de Valores Inteiro.

        int _cdPeriodoLancamento = int.MinValue;

        int _cdEscritorio = int.MinValue;

        /// <summary>
        /// Starts at None, matching the table message, so values copied across unchanged keep the
        /// same meaning.
        /// </summary>
        PeriodoLancamentoAplicabilidade _nrAplicabilidade = PeriodoLancamentoAplicabilidade.None;

        int _cdFuncionario = int.MinValue;

        #endregion

        #region Campos de Valores DATATIME.

        DateTime _dtInicial = DateTime.MinValue;

        DateTime _dtFinal = DateTime.MinValue;

        DateTime _dtTransacao = DateTime.MinValue;

        /// <summary>
        /// The validity dates exist only on the view message; a period loaded through
        /// MADMPeridodoLancamento carries none.
        /// </summary>
        DateTime _dtValidadeInicial = DateTime.MinValue;

        DateTime _dtValidadeFinal = DateTime.MinValue;
        #endregion

        #region Campos de Valores Strings.

        /// <summary>
        /// Both text fields start null until a value is assigned.
        /// </summary>
        string _dsPeriodo;

        string _dsFuncionario;

        #endregion

        #region Propriedades

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdPeriodoLancamento
        {
            get { return this._cdPeriodoLancamento; }
            set { this._cdPeriodoLancamento = value; }
        }

        public int cdEscritorio
        {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }

        public PeriodoLancamentoAplicabilidade nrAplicabilidade
        {
            get { return this._nrAplicabilidade; }
            set { this._nrAplicabilidade = value; }
        }

        public DateTime dtInicial
        {
            get { return this._dtInicial; }
            set { this._dtInicial = value; }
        }

        public DateTime dtFinal
        {
            get { return this._dtFinal; }
            set { this._dtFinal = value; }
        }

        public DateTime dtTransacao
        {
            get { return this._dtTransacao; }
            set { this._dtTransacao = value; }
        }
        

        public DateTime dtValidadeInicial
        {
            get { return this._dtValidadeInicial; }
            set { this._dtValidadeInicial = value; }
        }    

        public DateTime dtValidadeFinal
        {
            get { return this._dtValidadeFinal; }
            set { this._dtValidadeFinal = value; }
        }

        /// <summary>
        /// A plain settable string with no formatting logic; whatever the view supplies is returned
        /// unchanged.
        /// </summary>
        public string dsPeriodo
        {
            get { return this._dsPeriodo; }
            set { this._dsPeriodo = value; }
        }


        public int cdFuncionario
        {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value; }
        }

        public string dsFuncionario
        {
            get { return this._dsFuncionario; }
            set { this._dsFuncionario = value; }
        }
        #endregion
    }
}
