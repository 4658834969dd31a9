/*
 * Maps recurring billing rules of TFINRegraCobrancaRecorrente: recurrence type, occurrence count,
 * interval, amount, currency and generation date, keyed by an identity code and tied to a
 * cdRegraCobranca. MFINRegraCobrancaRecorrentePorSemana adds MFINRegraCobrancaRecorrenteSemanal
 * rows from TFINRegraCobrancaRecorrenteSemanal. Those rows must be loaded and saved on their own,
 * since DiasSemanas is skipped by the automatic fill.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable]
    [DefaultTableName("TFINRegraCobrancaRecorrente")]
    [XmlInclude(typeof(MFINRegraCobrancaRecorrentePorSemana))]
    public class MFINRegraCobrancaRecorrente : IMessage
    {
        private int _cdRegraCobrancaRecorrente = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdRegraCobrancaRecorrente
        {
            get { return _cdRegraCobrancaRecorrente; }
            set { _cdRegraCobrancaRecorrente = value; }
        }

        private int _cdRegraCobranca = Int32.MinValue;
        /// <view align="left" width="100" mask="N" />
        public int cdRegraCobranca
        {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }

        private eFINTipoRegraRecorrente _nrTipoRegraRecorrencia = eFINTipoRegraRecorrente.None;
        /// <view align="left" width="100" mask="N" />
        /// <seealso cref="eFINTipoRegraRecorrente"/>
        public eFINTipoRegraRecorrente nrTipoRegraRecorrencia
        {
            get { return _nrTipoRegraRecorrencia; }
            set { _nrTipoRegraRecorrencia = value; }
        }

        /// <summary>
        /// Count and interval start at Int32.MinValue; arithmetic on an unset value gives
        /// meaningless or wrapped results, so check for the sentinel first.
        /// </summary>
        private int _nrOcorrencia = Int32.MinValue;
        public int nrOcorrencia
        {
            get { return _nrOcorrencia; }
            set { _nrOcorrencia = value; }
        }

        private int _nrIntervaloRecorrencia = Int32.MinValue;
        public int nrIntervaloRecorrencia
        {
            get { return _nrIntervaloRecorrencia; }
            set { _nrIntervaloRecorrencia = value; }
        }

        private decimal _vlRegra = Decimal.MinValue;
        public decimal vlRegra
        {
            get { return _vlRegra; }
            set { _vlRegra = value; }
        }

        private Moeda _cdMoeda = Moeda.None;
        public Moeda cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        private DateTime _dtGeracaoFaturamento = DateTime.MinValue;
        /// <view align="left" width="110" mask="G" />
        public DateTime dtGeracaoFaturamento
        {
            get { return _dtGeracaoFaturamento; }
            set { _dtGeracaoFaturamento = value; }
        }
    }

    [Serializable]
    /// <summary>
    /// Mensagem com os dias da semana que terão o faturamento, quando a recorrencia for feita por semana
    /// </summary>
    public class MFINRegraCobrancaRecorrentePorSemana : MFINRegraCobrancaRecorrente
    {
        /// <summary>
        /// Not filled automatically and null until assigned; the weekday rows must be fetched and
        /// attached separately.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MFINRegraCobrancaRecorrenteSemanal[] DiasSemanas
        {
            get;
            set;
        }
    }
    [Serializable]
    [DefaultTableName("TFINRegraCobrancaRecorrenteSemanal")]
    public class MFINRegraCobrancaRecorrenteSemanal : IMessage
    {
        private int _cdRegraCobrancaRecorrente = Int32.MinValue;
        /// <summary>
        /// Composite key with nrDiaSemana and no Identity, so both codes come from the caller. One
        /// row exists per rule and weekday, and the same pair twice clashes on the key.
        /// </summary>
        [PrimaryKey]
        public int cdRegraCobrancaRecorrente
        {
            get { return _cdRegraCobrancaRecorrente; }
            set { _cdRegraCobrancaRecorrente = value; }
        }

        private int _nrDiaSemana = Int32.MinValue;
        [PrimaryKey]
        public int nrDiaSemana
        {
            get { return _nrDiaSemana; }
            set { _nrDiaSemana = value; }
        }
    }
}
