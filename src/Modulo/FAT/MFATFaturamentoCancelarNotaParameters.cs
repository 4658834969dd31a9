using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Container de Parametros para o método de cancelamento de uma nota
    /// </summary>
    public class MFATFaturamentoCancelarNotaParameters : TORMETO.Framework.IMessage
    {
        #region Members

        /// <summary>
        /// Both identifiers stay int.MinValue until the caller sets them.
        /// </summary>
        private int _cdFaturamentoNota = int.MinValue;
        private int _cdFaturamentoCancelamento = int.MinValue;
        /// <summary>
        /// Free-text note stored with the cancellation. It may be null.
        /// </summary>
        private string _dsObservacaoCancelamento;

        #endregion

        #region Internal Properties

        /// <summary>
        /// Propriedade cdFaturamentoNota
        /// </summary>
        public int cdFaturamentoNota { get { return _cdFaturamentoNota; } set { _cdFaturamentoNota = value; } }

        /// <summary>
        /// Propriedade cdFaturamentoCancelamento
        /// </summary>
        public int cdFaturamentoCancelamento { get { return _cdFaturamentoCancelamento; } set { _cdFaturamentoCancelamento = value; } }

        /// <summary>
        /// Propriedade dsObservacaoCancelamento
        /// </summary>
        public string dsObservacaoCancelamento { get { return _dsObservacaoCancelamento; } set { _dsObservacaoCancelamento = value; } }

        #endregion
    }
}
