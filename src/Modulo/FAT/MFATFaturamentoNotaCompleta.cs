/*
 * Extends the base service-note message with display fields read through left joins, and with
 * read-only strings computed from inherited values. The joins go from the note to the company,
 * from the company to its branch, and from the note to the tax group, cancelling employee, payment
 * condition and note model configuration. Each DataReference property names the joined type and
 * column it reads. Computed properties rebuild their text on every read. Contratos, Parcelas,
 * Adiantamentos and Faturamento are plain settable holders with no join behind them.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [Serializable]
    [Join(typeof(MFATFaturamentoNotaBase), "cdEmpresa", JoinType.LeftJoin, typeof(MADMEmpresa), "cdEmpresa")]
    [Join(typeof(MADMEmpresa), "cdFilial", JoinType.LeftJoin, typeof(MFilial), "cdFilial")]
    [Join(typeof(MFATFaturamentoNotaBase), "cdGrupoImposto", JoinType.LeftJoin, typeof(MADMGrupoImposto), "cdGrupoImposto")]
    [Join(typeof(MFATFaturamentoNotaBase), "cdFuncionarioCancelamento", JoinType.LeftJoin, typeof(MFuncionario), "cdFuncionario")]
    [Join(typeof(MFATFaturamentoNotaBase), "cdCondicaoPagamento", JoinType.LeftJoin, typeof(MFINCondicaoPagamentoBase), "cdCondicaoPagamento")]
    [Join(typeof(MFATFaturamentoNotaBase), "cdModeloNotaConfiguracao", JoinType.LeftJoin, typeof(MFATModeloNotaConfiguracaoBase), "cdModeloNotaConfiguracao")]
    public class MFATFaturamentoNotaCompleta : MFATFaturamentoNotaBase {
        /// <summary>
        /// The company name comes from the branch row, not the company row: the note's cdEmpresa
        /// joins MADMEmpresa, whose cdFilial joins MFilial. Because these are left joins, a note
        /// with no matching company or branch is still returned, just without this value.
        /// </summary>
        [DataReference(typeof(MFilial), "dsNome")]
        public string dsEmpresa { get; set; }

        [DataReference(typeof(MADMEmpresa), "dsCCM")]
        public string dsCCM { get; set; }

        [DataReference(typeof(MFilial), "dsCNPJ")]
        public string dsCNPJ { get; set; }

        /// <summary>
        /// Splits a 14-character value into 2.3.3/4-2 groups, so 12345678000199 gives
        /// 12.345.678/0001-99. Null or empty gives an empty string. A non-empty value shorter than
        /// 14 characters makes Substring throw ArgumentOutOfRangeException, and characters past the
        /// fourteenth are dropped.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsCNPJFormatado {
            get {
                if (dsCNPJ != null && dsCNPJ != "")
                    return dsCNPJ.Substring(0, 2) + "." + dsCNPJ.Substring(2, 3) + "." + dsCNPJ.Substring(5, 3) + "/" + dsCNPJ.Substring(8, 4) + "-" + dsCNPJ.Substring(12, 2);
                else
                    return "";
            }
        }

        [DataReference(typeof(MADMGrupoImposto), "dsGrupoImposto")]
        public string dsGrupoDeImpostos { get; set; }

        [DataReference(typeof(MFINCondicaoPagamentoBase), "dsCondicaoPagamento")]
        public string dsCondicaoPagamento { get; set; }

        [NoAutoDataLayerFill()]
        public string dsRegimeTributario { get; set; }

        /// <summary>
        /// Prefixes the inherited net value with the symbol from translating cdMoeda through
        /// MoedaSigla, then formats it with grouping and two decimals; 1234.5 shows as 1,234.50
        /// under comma-grouping cultures. The next four properties follow the same pattern for
        /// gross, discount, tax and advance values.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsValorLiquido {
            get {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), cdMoeda.ToString()), vlLiquido);
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorBruto {
            get {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), cdMoeda.ToString()), vlBruto);
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorDesconto {
            get {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), cdMoeda.ToString()), vlDesconto);
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorImpostos {
            get {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), cdMoeda.ToString()), vlImpostos);
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorAdiantamento {
            get {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), cdMoeda.ToString()), vlAdiantamento);
            }
        }

        /// <summary>
        /// Uses the nrFormaPagamento below, so an unknown payment code shows the description of
        /// None.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsFormaPagamento {
            get {
                return EnumHelper<eFATTipoSISFormaPagamento>.GetEnumDescription(nrFormaPagamento.ToString());
            }
        }

        /// <summary>
        /// Casts the inherited cdFormaPagamento only when it is a defined member; any other number
        /// becomes None instead of an unnamed enum value.
        /// </summary>
        [NoAutoDataLayerFill()]
        public eFATTipoSISFormaPagamento nrFormaPagamento {
            get {
                if (Enum.IsDefined(typeof(eFATTipoSISFormaPagamento), cdFormaPagamento))
                    return (eFATTipoSISFormaPagamento)Enum.ToObject(typeof(eFATTipoSISFormaPagamento), cdFormaPagamento);
                else
                    return eFATTipoSISFormaPagamento.None;
            }
        }

        [NoAutoDataLayerFill()]
        public string dsTipoPagador {
            get {
                return BindListObject.Translate(typeof(TipoCliente), nrTipoPagador.ToString());
            }
        }

        /// <summary>
        /// Joins street and number with no separator, and a null part counts as empty;
        /// dsLogradouroNroEnviado does the same with the sending-address fields.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsLogradouroNro {
            get {
                return dsLogradouro + dsNumero;
            }
        }

        [NoAutoDataLayerFill()]
        public string dsLogradouroNroEnviado {
            get {
                return dsLogradouroEnvio + dsNumeroEnvio;
            }
        }

        [NoAutoDataLayerFill()]
        public MFATFaturamentoResumoContrato[] Contratos { get; set; }
        [NoAutoDataLayerFill()]
        public MFATFaturamentoParcelas[] Parcelas { get; set; }
        [NoAutoDataLayerFill()]
        public MFATFaturamentoNotaAdiantamentosBase[] Adiantamentos { get; set; }
        [NoAutoDataLayerFill()]
        public MFATFaturamentoSimples Faturamento { get; set; }

        /// <summary>
        /// Turns a six-digit year-month number into month / year, so 123405 gives 05 / 1234. The
        /// int.MinValue sentinel gives null, and so does any value whose text is not six characters
        /// long, such as a five-digit or negative number.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsAnoMesCompetenciaCancelamentoFormatado {
            get {
                if (nrAnoMesCompetenciaCancelamento == int.MinValue)
                    return null;

                if (nrAnoMesCompetenciaCancelamento.ToString().Length == 6) {
                    string ano = nrAnoMesCompetenciaCancelamento.ToString().Substring(0, 4);
                    string mes = nrAnoMesCompetenciaCancelamento.ToString().Substring(4, 2);

                    return string.Format("{0} / {1}", mes, ano);
                } else
                    return null;
            }
        }

        [DataReference(typeof(MFuncionario), "dsNome")]
        public string dsFuncionarioCancelamento { get; set; }
        [DataReference(typeof(MFATModeloNotaConfiguracaoBase), "dsModeloNotaConfiguracao")]
        public string dsModeloNotaConfiguracao { get; set; }
    }
}
