/*
 * Holds one complementary data value for a lancamento, with fields grouped by region. The
 * TDESLancamentoValorDadoComplementar region has an identity key, a parameter code, a text value
 * and an update time. A region named after TDESParametroDadoComplementar adds a name, an order, a
 * field type and a size, and one named after TDESLancamento adds cdLancamento. Only the class
 * table is named by attribute; the other regions carry no join or reference attributes.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TDESLancamentoValorDadoComplementar")]
    public class MDESLancamentoValorDadoComplementar : TORMETO.Framework.IMessage
    {
        #region Campos TDESLancamentoValorDadoComplementar
        [PrimaryKey]
        [Identity]
        public int cdLancamentoValorDadoComplementar { get { return _cdLancamentoValorDadoComplementar; } set { _cdLancamentoValorDadoComplementar = value; } }
        private int _cdLancamentoValorDadoComplementar = int.MinValue;

        public int cdParamDadoComplementar { get { return _cdParamDadoComplementar; } set { _cdParamDadoComplementar = value; } }
        private int _cdParamDadoComplementar = int.MinValue;

        /// <summary>
        /// A string regardless of nrTipoCampo, so values of every field type are held here as text.
        /// </summary>
        public string dsValor { get { return _dsValor; } set { _dsValor = value; } }
        private string _dsValor;

        public DateTime dtAtualizado { get { return _dtAtualizado; } set { _dtAtualizado = value; } }
        private DateTime _dtAtualizado = DateTime.MinValue;
        #endregion

        #region Campos TDESParametroDadoComplementar
        public string dsNome { get { return _dsNome; } set { _dsNome = value; } }
        private string _dsNome;

        public int nrOrdem { get { return _nrOrdem; } set { _nrOrdem = value; } }
        private int _nrOrdem = int.MinValue;

        /// <summary>
        /// Defaults to TipoDadoComplementar.None, and nrTamanho defaults to int.MinValue until set.
        /// </summary>
        public TipoDadoComplementar nrTipoCampo { get { return _nrTipoCampo; } set { _nrTipoCampo = value; } }
        private TipoDadoComplementar _nrTipoCampo = TipoDadoComplementar.None;

        public int nrTamanho { get { return _nrTamanho; } set { _nrTamanho = value; } }
        private int _nrTamanho = int.MinValue;
        #endregion

        #region Campos TDESLancamento

        public int cdLancamento { get { return _cdLancamento; } set { _cdLancamento = value; } }
        private int _cdLancamento = int.MinValue;


        #endregion
    }
}
