/*
 * Reads account closings from the same TFechamentoContaCliente table as MFechamentoContaCliente,
 * left-outer-joined to MRegistroFechamentoContaCliente. Each instance pairs a closing's own
 * columns with one register's key, value and currency. nrMoedaText and vlValorText turn that
 * currency and value into display strings, and neither is filled from data.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TFechamentoContaCliente")]
    [Join(typeof(MSumarizacaoFechamentoContaCliente), "cdFechamentoContaCliente", JoinType.LeftOuter, typeof(MRegistroFechamentoContaCliente), "cdFechamentoContaCliente")]
    public class MSumarizacaoFechamentoContaCliente : IMessage
    {
        private int _cdFechamentoContaCliente = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private DateTime _dtApuracao = DateTime.MinValue;
        private DateTime _dtMesAnoBase = DateTime.MinValue;
        private DiaDaFatura _nrDiaFechamento = DiaDaFatura.None;
        private int _cdRegistroFechamentoContaCliente = int.MinValue;
        private decimal _vlValor = System.Decimal.MinValue;
        /// <summary>
        /// Currency defaults to Moeda.Real rather than None, so vlValorText prints an R$ prefix
        /// until a currency is loaded.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;

        [PrimaryKey]
        [Identity]
        public int cdFechamentoContaCliente
        {
            get => _cdFechamentoContaCliente;
            set => _cdFechamentoContaCliente = value;
        }

        public int cdEscritorio
        {
            get => _cdEscritorio;
            set => _cdEscritorio = value;
        }

        public DateTime dtApuracao
        {
            get => _dtApuracao;
            set => _dtApuracao = value;
        }

        public DateTime dtMesAnoBase
        {
            get => _dtMesAnoBase;
            set => _dtMesAnoBase = value;
        }

        [NoAutoDataLayerFill]
        public DateTime dtMesAnoBaseText
        {
            get { return new DateTime(_dtMesAnoBase.Year, _dtMesAnoBase.Month, 1, 0, 0, 0); }
        }

        public DiaDaFatura nrDiaFechamento
        {
            get => _nrDiaFechamento;
            set => _nrDiaFechamento = value;
        }

        [DataReference(typeof(MRegistroFechamentoContaCliente), "nrMoeda")]
        public Moeda nrMoeda
        {
            get => _nrMoeda;
            set => _nrMoeda = value;
        }

        [NoAutoDataLayerFill]
        public string nrMoedaText
        {
            // Reads the field directly and passes Moeda and the member's name to
            // BindListObject.Translate.
            get { return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString()); }
        }

        [DataReference(typeof(MRegistroFechamentoContaCliente), "cdRegistroFechamentoContaCliente")]
        public int cdRegistroFechamentoContaCliente
        {
            get => _cdRegistroFechamentoContaCliente;
            set => _cdRegistroFechamentoContaCliente = value;
        }

        [DataReference(typeof(MRegistroFechamentoContaCliente), "vlValor")]
        public decimal vlValor
        {
            get => _vlValor;
            set => _vlValor = value;
        }

        [NoAutoDataLayerFill]
        public string vlValorText
        {
            get
            {
                // Only DolarAmericano gets the US$ prefix; every other currency, including the
                // Real default, gets R$. The "#,##0.00" format groups thousands and always shows
                // two decimals using the current culture's separators, so 1234.5 gives R$1,234.50
                // under an English culture. An unset value prints as Decimal.MinValue, a large
                // negative number.
                if (_nrMoeda == Moeda.DolarAmericano)
                    return "US$"+_vlValor.ToString("#,##0.00");
                else
                    return "R$"+_vlValor.ToString("#,##0.00");
            }
        }
    }
}
