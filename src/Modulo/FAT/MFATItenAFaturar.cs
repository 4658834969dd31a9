/*
 * Adds computed display text, a decoded period date and a typed shallow copy on top of the raw
 * billing-item fields of MFATItensAFaturarBase. It also declares a separate message,
 * MFATItensAFaturarRetorno. Most enum codes become text through BindListObject.Translate. The
 * limit-destination text is chosen locally from nrLimiteAtingidoMinMax and nrDestinoLimite.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    ///  Mapping View para a View Bruta de Apuração. VFATItensAFaturar.
    /// </summary>
    [Serializable]
    public class MFATItensAFaturar : MFATItensAFaturarBase {


        /// <summary>
        /// Each ...Text property is recomputed on every read. It carries NoAutoDataLayerFill
        /// instead of the ColumnAttributes used by the base properties. An enum's ToString gives
        /// its member name, or the bare number when the value is not a defined member.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrTipoValorApuradoText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MotivoDoPagamento), this.nrTipoValorApurado.ToString()); }
        }

        [NoAutoDataLayerFill]
        public string nrTipoEventoText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoEventoDeCobranca), this.nrTipoEvento.ToString()); }
        }

        [NoAutoDataLayerFill]
        public string nrDestinoLimiteText
        {
            get
            {
                // nrLimiteAtingidoMinMax decides which enum nrDestinoLimite is parsed as, so one
                // integer means different destinations under Minimo and Maximo. Any other limit
                // state, including the default None, yields the no-limit text.
                if (this.nrLimiteAtingidoMinMax == eFINRegraCobrancaLimiteAtingido.Minimo)
                {
                    // Enum.Parse accepts the integer's decimal text. A number that matches none of
                    // the cases below falls through to the not-parameterised text.
                    switch ((eFINRegraNaoAtingeMinimoLimitesDeRegraDeCobranca)Enum.Parse(typeof(eFINRegraNaoAtingeMinimoLimitesDeRegraDeCobranca), nrDestinoLimite.ToString(), true))
                    {
                        case eFINRegraNaoAtingeMinimoLimitesDeRegraDeCobranca.AcumularContaCorrenteDaRegra:
                            return "Acúmulo de crédito para o cliente.";
                        case eFINRegraNaoAtingeMinimoLimitesDeRegraDeCobranca.GerarLancamentoComplementarParaAtingirMinimo:
                            return "Lançamento adicional sem desconto no banco de horas.";
                    }
                    return "Nenhum destino parametrizado";
                }
                else if (this.nrLimiteAtingidoMinMax == eFINRegraCobrancaLimiteAtingido.Maximo)
                {
                    switch ((eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento)Enum.Parse(typeof(eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento), nrDestinoLimite.ToString(),true))
                    {
                        case eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.AcumularContaCorrenteDaRegra:
                            return "Acumular na conta corrente da regra";
                        case eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.ConcederDescontoNaFaturaDemostrarNaNotaComoDesconto:
                            return "Desconto na nota sem crédito no banco de horas.";
                        case eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.ConcederDescontoNaFaturaDemostrarNaNotaZerados:
                            return "Conceder desconto na fatura e demonstrar horas com valores zerados";
                        case eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.ConcederDescontoNaFaturaNaoDemostrarNaNota:
                            return "Conceder desconto na fatura e não demonstrar as horas na nota";
                    }
                    return "Nenhum destino parametrizado";
                }
                else
                {
                    return "Nenhum limite atingido";
                }
            }
        }

        [NoAutoDataLayerFill]
        public string nrTipoRegraCobrancaText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeRegraDeCobranca), this.nrTipoRegraCobranca.ToString()); }
        }

        /// <summary>
        /// Data da recorrencia pelo codigo YYYYMM
        /// </summary>
        [NoAutoDataLayerFill]
        public DateTime? dtRecorrencia
        {
            get
            {
                // Only positive values with 8 or 9 decimal digits decode. The first 2 or 3 digits
                // are skipped, the next four become the year and the last two the month, with the
                // day fixed at 1. A month outside 1 to 12 makes the DateTime constructor throw.
                // Any other length, zero, negatives and the unset int.MinValue return null.
                if (nrRecorrencia > 0)
                {
                    if (nrRecorrencia.ToString().Length == 8)
                    {
                        return new DateTime(Convert.ToInt32(nrRecorrencia.ToString().Substring(2, 4)), Convert.ToInt32(nrRecorrencia.ToString().Substring(6, 2)), 1);
                    }
                }

                if (nrRecorrencia > 0)
                {
                    if (nrRecorrencia.ToString().Length == 9)
                    {
                        return new DateTime(Convert.ToInt32(nrRecorrencia.ToString().Substring(3, 4)), Convert.ToInt32(nrRecorrencia.ToString().Substring(7, 2)), 1);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Starts at 0, not at the int.MinValue marker the base uses for unset codes.
        /// </summary>
        int _cdGrupoDeContratoParaFaturamento;
        /// <summary>
        /// Grupo de contratos, está sendo utilizado apenas em contratos conjuntos pois faz referencia ao cdclientemestre
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdGrupoDeContratoParaFaturamento
        {
            get { return _cdGrupoDeContratoParaFaturamento; }
            set { _cdGrupoDeContratoParaFaturamento = value; }
        }

        [NoAutoDataLayerFill]
        public bool hasValorFixoFaixa
        {
            // Decimal.MinValue marks unset, so this is true for any assigned value, including 0.
            get { return (this._vlFixoFaixa != Decimal.MinValue); }
        }

        [NoAutoDataLayerFill]
        public string dsRegraCobranca2
        {
            // Only null triggers the fallback, so an empty description is returned as is. With an
            // unset code the fallback reads "Regra -2147483648".
            get { return ((this.dsRegraCobranca != null) ? this.dsRegraCobranca : "Regra " + this.cdRegraCobranca.ToString()); }
        }

        /// <summary>
        /// This hides, rather than overrides, the base virtual Clone, so a base-typed reference
        /// runs the base version. MemberwiseClone still copies the runtime type, so both paths
        /// yield an MFATItensAFaturar.
        /// </summary>
        public new MFATItensAFaturar Clone()
        {
            return (MFATItensAFaturar)MemberwiseClone();
        }
    }

    /// <summary>
    /// Its auto-properties have no marker defaults, so unset values read as the default of their
    /// type.
    /// </summary>
    [Serializable]
    public class MFATItensAFaturarRetorno : TORMETO.Framework.IMessage {
        [ColumnAttributes("cdFechamentoGrupoRevisao", typeof(int), false)]
        public int cdFechamentoGrupoRevisao{ get; set; }

        [ColumnAttributes("cdFechamento", typeof(int), false)]
        public int cdFechamento { get; set; }

        [ColumnAttributes("cdFechamentoExecucao", typeof(int), false)]
        public int cdFechamentoExecucao { get; set; }

        [ColumnAttributes("nrAplicabilidade", typeof(HonorariosEDespesas), false)] //Honorario ou despesa
        public HonorariosEDespesas nrAplicabilidade{ get; set; }
    }
}
