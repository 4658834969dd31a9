/*
 * Holds one row of TADMPeriodoLancamentoExcecao as a serializable message: two date pairs, a
 * favorecido employee, the employee and date of inclusion, and inactivation data. Two left joins
 * on cdFuncionario bring in employee names, one through MFuncionarioBase and the other through
 * _MFuncionarioBase. Each DataReference names the same type as its join, which is how the two
 * dsNome values land in separate properties. The class only stores values and checks no date
 * ranges or employee ids.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [JoinAttribute(typeof(MADMPeridodoLancamentoExcecao), "cdFuncionarioFavorecido", JoinType.LeftJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [JoinAttribute(typeof(MADMPeridodoLancamentoExcecao), "cdFuncionarioInclusao", JoinType.LeftJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [DefaultTableNameAttribute("TADMPeriodoLancamentoExcecao")]
    [Serializable()]
    public class MADMPeridodoLancamentoExcecao : IMessage
    {
        #region Campos de Valores Inteiro.

        /// <summary>
        /// Every int and DateTime field starts at its type's MinValue, so unassigned keys and dates
        /// differ from zero or a real date; the two name strings start null.
        /// </summary>
        int _cdPeriodoLancamentoExcecao = int.MinValue;

        int _cdFuncionarioFavorecido = int.MinValue;

        /// <summary>
        /// Held as a raw int here, while both period messages in MADMPeriodoLancamento.cs type
        /// their nrAplicabilidade as the PeriodoLancamentoAplicabilidade enum; moving a value
        /// between them needs a cast.
        /// </summary>
        int _nrAplicabilidade = int.MinValue;

        int _cdFuncionarioInclusao = int.MinValue;

        int _cdFuncionarioInativacao = int.MinValue;

        int _cdEscritorio = int.MinValue;

        #endregion

        #region Campos de Valores DATATIME.

        /// <summary>
        /// dtInicial/dtFinal and dtLctoDataInicial/dtLctoDataFinal are independent pairs; nothing
        /// here requires either start to fall before its end.
        /// </summary>
        DateTime _dtInicial = DateTime.MinValue;

        DateTime _dtFinal = DateTime.MinValue;

        DateTime _dtLctoDataInicial = DateTime.MinValue;

        DateTime _dtLctoDataFinal = DateTime.MinValue;

        DateTime _dtInclusao = DateTime.MinValue;

        DateTime _dtInativacao = DateTime.MinValue;

        #endregion

        #region Campos de Valores string.

        string _dsFuncionarioFavorecido;

        string _dsFuncionarioInclusao;

        #endregion

        #region Propriedades

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdPeriodoLancamentoExcecao
        {
            get { return this._cdPeriodoLancamentoExcecao; }
            set { this._cdPeriodoLancamentoExcecao = value; }
        }

        public int cdFuncionarioFavorecido
        {
            get { return this._cdFuncionarioFavorecido; }
            set { this._cdFuncionarioFavorecido = value; }
        }
        
        /// <summary>
        /// Read from the dsNome column of the MFuncionarioBase row that the first join matches on
        /// cdFuncionarioFavorecido.
        /// </summary>
        [DataReferenceAttribute(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioFavorecido
        {
            get { return this._dsFuncionarioFavorecido; }
            set { this._dsFuncionarioFavorecido = value; }
        }

        public int nrAplicabilidade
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

        public DateTime dtLctoDataInicial
        {
            get { return this._dtLctoDataInicial; }
            set { this._dtLctoDataInicial = value; }
        }

        public DateTime dtLctoDataFinal
        {
            get { return this._dtLctoDataFinal; }
            set { this._dtLctoDataFinal = value; }
        }

        public int cdFuncionarioInclusao
        {
            get { return this._cdFuncionarioInclusao; }
            set { this._cdFuncionarioInclusao = value; }
        }

        /// <summary>
        /// Same lookup as dsFuncionarioFavorecido, but through _MFuncionarioBase and
        /// cdFuncionarioInclusao, following the second join.
        /// </summary>
        [DataReferenceAttribute(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioInclusao
        {
            get { return this._dsFuncionarioInclusao; }
            set { this._dsFuncionarioInclusao = value; }
        }

        public DateTime dtInclusao
        {
            get { return this._dtInclusao; }
            set { this._dtInclusao = value; }
        }

        public DateTime dtInativacao
        {
            get { return this._dtInativacao; }
            set { this._dtInativacao = value; }
        }

        public int cdFuncionarioInativacao
        {
            get { return this._cdFuncionarioInativacao; }
            set { this._cdFuncionarioInativacao = value; }
        }


        public int cdEscritorio
        {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }

        #endregion
    }
}
