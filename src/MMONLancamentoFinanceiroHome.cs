/*
 * Extends MMONLancamentoRecorrenteSimples with the area code and name joined from MArea through
 * cdArea, a Grupo array of the same type and an AreasDeRateio array of MMONSomaLancamentoRateio
 * rows, the latter kept out of the automatic fill. dsArea exposes the joined area name only when
 * it has visible text.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Join(typeof(MMONLancamentoFinanceiro), "cdArea",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(MArea), "cdArea")]
    [Serializable]
    public class MMONLancamentoFinanceiroHome : MMONLancamentoRecorrenteSimples
    {
        private MMONLancamentoFinanceiroHome[] _Grupo;
        private int _cdAreaLancamento = int.MinValue;
        private string _dsAreaLancamento;
        private MMONSomaLancamentoRateio[] _areasDeRateio;

        public MMONLancamentoFinanceiroHome[] Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        [DataReference(typeof(MArea), "dsNome")]
        public string dsAreaLancamento
        {
            get { return _dsAreaLancamento; }
            set { _dsAreaLancamento = value; }
        }

        [DataReference(typeof(MArea), "cdArea")]
        public int cdAreaLancamento
        {
            get { return _cdAreaLancamento; }
            set { _cdAreaLancamento = value; }
        }

        /// <summary>
        /// Blank or whitespace names become null, so callers need test only one case; for example "
        /// " yields null, while "Civil" is returned unchanged.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsArea
        {
            get
            {
                if (_dsAreaLancamento != null && _dsAreaLancamento.Trim() != "")
                {
                    return _dsAreaLancamento;
                }

                return null;
            }
        }

        [NoAutoDataLayerFill()]
        public MMONSomaLancamentoRateio[] AreasDeRateio
        {
            get { return _areasDeRateio; }
            set { _areasDeRateio = value; }
        }
    }
}
