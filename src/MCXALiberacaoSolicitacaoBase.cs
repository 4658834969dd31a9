/*
 * Maps one row of TCXALiberacaoSolicitacao with plain get/set properties grouped into codes,
 * liberation values and SAP integration fields. cdLiberacaoSolicitacao is marked as an identity
 * primary key. MCXALiberacaoSolicitacao derives from this class and adds joined display columns.
 * No property here validates or transforms its value.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using DataTable = System.Data.DataTable;

namespace TORMETO.LawOffice.Messages
{
    #region Classe

    [Serializable]
    [DefaultTableName("TCXALiberacaoSolicitacao")]
    public class MCXALiberacaoSolicitacaoBase : IMessage
    {
        #region Atributos

        /// <summary>
        /// Integer, date and decimal fields start at their type's MinValue instead of 0, so a code
        /// or amount that was never assigned can be told apart from a real zero. Strings stay null
        /// until set.
        /// </summary>
        int _cdLiberacaoSolicitacao = Int32.MinValue;
        int _cdLiberacao = Int32.MinValue;
        int _cdSolicitacao = Int32.MinValue;
        int _cdFuncionarioLiberacao = Int32.MinValue;
        int _cdContaFinanceira = Int32.MinValue;
        DateTime _dtLiberacao = DateTime.MinValue;
        int _cdFormaPagamento = Int32.MinValue;
        decimal _vlLiberacao = Decimal.MinValue;
        string _dsObservacao;
        int _cdContaLancamento = Int32.MinValue;
        string _nrDoctoSAP;
        string _cdEmpresaSAP;
        string _nrAnoSAP;

        #endregion

        #region Propriedades

        /// <summary>
        /// Marked PrimaryKey and Identity. A new instance holds Int32.MinValue here until a value
        /// is assigned.
        /// </summary>
        [PrimaryKey(), Identity()]
        public int cdLiberacaoSolicitacao
        {
            get { return _cdLiberacaoSolicitacao; }
            set { _cdLiberacaoSolicitacao = value; }
        }

        #region Códigos

        public int cdLiberacao
        {
            get { return _cdLiberacao; }
            set { _cdLiberacao = value; }
        }

        public int cdSolicitacao
        {
            get { return _cdSolicitacao; }
            set { _cdSolicitacao = value; }
        }

        /// <summary>
        /// MCXALiberacaoSolicitacao joins this code to MFuncionarioSimples.cdFuncionario. It joins
        /// cdContaFinanceira, cdFormaPagamento and cdSolicitacao to their messages in the same way,
        /// while cdLiberacao and cdContaLancamento have no join there.
        /// </summary>
        public int cdFuncionarioLiberacao
        {
            get { return _cdFuncionarioLiberacao; }
            set { _cdFuncionarioLiberacao = value; }
        }

        public int cdContaFinanceira
        {
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
        }

        public int cdFormaPagamento
        {
            get { return _cdFormaPagamento; }
            set { _cdFormaPagamento = value; }
        }

        public int cdContaLancamento
        {
            get { return _cdContaLancamento; }
            set { _cdContaLancamento = value; }
        }

        #endregion

        #region Propriedades

        public DateTime dtLiberacao
        {
            get { return _dtLiberacao; }
            set { _dtLiberacao = value; }
        }

        public decimal vlLiberacao
        {
            get { return _vlLiberacao; }
            set { _vlLiberacao = value; }
        }

        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }

        #endregion

        #region Integração SAP

        /// <summary>
        /// The three SAP fields are strings, so values such as the document number keep any leading
        /// zeros and are null until set.
        /// </summary>
        public string nrDoctoSAP
        {
            get { return _nrDoctoSAP; }
            set { _nrDoctoSAP = value; }
        }

        public string cdEmpresaSAP
        {
            get { return _cdEmpresaSAP; }
            set { _cdEmpresaSAP = value; }
        }

        public string nrAnoSAP
        {
            get { return _nrAnoSAP; }
            set { _nrAnoSAP = value; }
        }

        #endregion

        #endregion
    }

    #endregion
}
