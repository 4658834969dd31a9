/*
 * Records a refund against a financial entry, holding the amount, the authoring user code, the
 * refund date and a note. It is a plain data holder mapped to its own table.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using System.Web.Services;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TMONLancamentoFinanceiroDevolucao")]
    public class MMONLancamentoFinanceiroDevolucao : IMessage
    {
        #region atributos
        private int _cdLancamentoFinanceiro = int.MinValue;
        private string _dsObservacao;
        private decimal _vlValorDevolucao = decimal.MinValue;
        private int _cdUsuarioAutor = int.MinValue;
        private DateTime _dtDevolucao = DateTime.MinValue;
        #endregion

        #region propriedades
        /// <summary>
        /// The financial entry code is the whole primary key and is not marked Identity. The caller
        /// therefore sets it, and each entry can have at most one refund row.
        /// </summary>
        [PrimaryKey]
        public int cdLancamentoFinanceiro { get { return _cdLancamentoFinanceiro; } set { _cdLancamentoFinanceiro = value; } }

        public string dsObservacao { get { return _dsObservacao; } set { _dsObservacao = value; } }

        public decimal vlValorDevolucao { get { return _vlValorDevolucao; } set { _vlValorDevolucao = value; } }

        public int cdUsuarioAutor { get { return _cdUsuarioAutor; } set { _cdUsuarioAutor = value; } }

        public DateTime dtDevolucao { get { return _dtDevolucao; } set { _dtDevolucao = value; } }
        #endregion
    }
}
