/*
 * Extends MFINRegraCobrancaQuitacaoBase into a full message for IFINMRegraCobranca, adding rule
 * type, status, validity dates, a destination for hours and a set of limit values. The
 * description, limit, credit-limit and limit-currency members are marked to be skipped by the
 * automatic fill. Other code must set them after a load.
 */
using System;
using System.ComponentModel;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable()]
    public class MFINRegraCobrancaQuitacaoCompleto : MFINRegraCobrancaQuitacaoBase
                                                   , IFINMRegraCobranca
                                                   , IMessage
    {
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;
        /// <summary>
        /// DefaultValue only records None as metadata for designers and serializers; the field
        /// initializer above is what actually sets it.
        /// </summary>
        [DefaultValue(TipoDeRegraDeCobranca.None)]
        public TipoDeRegraDeCobranca nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        /// <summary>
        /// These auto-properties start at their type defaults rather than the sentinels used
        /// elsewhere: the enum's zero value here, and DateTime.MinValue for the two dates.
        /// </summary>
        public eFINStatusRegraCobranca nrStatus
        {
            get;
            set;
        }

        public DateTime dtInicioRegra
        {
            get;
            set;
        }

        public DateTime dtFinalRegra
        {
            get;
            set;
        }

        [NoAutoDataLayerFill()]
        public String dsDescricao
        {
            get;
            set;
        }

        /// <summary>
        /// Starts at 0, not Decimal.MinValue, so an unset limit reads the same as a zero limit;
        /// vlLimiteCredito behaves the same way.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlLimite
        {
            get;
            set;
        }

        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        [NoAutoDataLayerFill()]
        public eFINRegraCobrancaTipoLimite nrTipoLimite
        {
            get { return _nrTipoLimite; }
            set { _nrTipoLimite = value; }
        }

        private Moeda _nrMoedaLimite = Moeda.None;
        [NoAutoDataLayerFill()]
        public Moeda nrMoedaLimite
        {
            get { return _nrMoedaLimite; }
            set { _nrMoedaLimite = value; }
        }
        [NoAutoDataLayerFill()]
        /// <summary>
        /// Informa o valor limite do valor de credito que todas as 
        /// categorias, lançamentos de faturamento e previsao de faturamento
        /// contam como debito
        /// </summary>
        public decimal vlLimiteCredito
        {
            get;
            set;
        }

        private Moeda _nrMoedaLimiteCredito = Moeda.None;
        [NoAutoDataLayerFill()]
        public Moeda nrMoedaLimiteCredito
        {
            get { return _nrMoedaLimiteCredito; }
            set { _nrMoedaLimiteCredito = value; }
        }

        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras =
            eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        /// <view align="center" width="110" mask="" />
        public eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento nrDestinoHoras
        {
            get { return _nrDestinoHoras; }
            set { _nrDestinoHoras = value; }
        }
    }
}
