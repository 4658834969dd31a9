/*
 * Holds one history record for a financial entry, pairing its original and altered entry date and
 * its original and altered boleto 'nosso número', along with an employee code, an inclusion date
 * and a free-text note. The class carries only state. Its attributes tie it to a table and a key
 * so the framework's data layer can read and write these properties.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using System.Web.Services;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TMONLancamentoFinanceiroAndamento")]
    public class MMONLancamentoFinanceiroAndamento : IMessage
    {
        #region atributos
        /// <summary>
        /// Numeric and date fields start at MinValue rather than 0, so an unset value can be told
        /// apart from a real zero. The string fields start as null.
        /// </summary>
        private int _cdLancamentoFinanceiroAndamento = int.MinValue;
        private int _cdLancamentoFinanceiro = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private DateTime _dtInclusao = DateTime.MinValue;
        private DateTime _dtLancamentoOriginal = DateTime.MinValue;
        private DateTime _dtLancamentoAlterada = DateTime.MinValue;
        private string _nrNossoNumeroBoletoOriginal;
        private string _nrNossoNumeroBoletoAlterado;
        private string _dsObservacao;
        #endregion

        #region propriedades
        /// <summary>
        /// This identity key belongs to the row itself, so one financial entry
        /// (cdLancamentoFinanceiro) can have many history rows.
        /// </summary>
        [Identity]
        [PrimaryKey]
        public int cdLancamentoFinanceiroAndamento { get { return _cdLancamentoFinanceiroAndamento; } set { _cdLancamentoFinanceiroAndamento = value; } }

        public int cdLancamentoFinanceiro { get { return _cdLancamentoFinanceiro; } set { _cdLancamentoFinanceiro = value; } }

        public int cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }

        public DateTime dtInclusao { get { return _dtInclusao; } set { _dtInclusao = value; } }

        public DateTime dtLancamentoOriginal { get { return _dtLancamentoOriginal; } set { _dtLancamentoOriginal = value; } }

        public DateTime dtLancamentoAlterada { get { return _dtLancamentoAlterada; } set { _dtLancamentoAlterada = value; } }

        public string nrNossoNumeroBoletoOriginal { get { return _nrNossoNumeroBoletoOriginal; } set { _nrNossoNumeroBoletoOriginal = value; } }

        public string nrNossoNumeroBoletoAlterado { get { return _nrNossoNumeroBoletoAlterado; } set { _nrNossoNumeroBoletoAlterado = value; } }

        public string dsObservacao { get { return _dsObservacao; } set { _dsObservacao = value; } }
        #endregion
    }
}
