/*
 * Contract section row of the summary. It extends the summary base with client and contract
 * columns read through left outer joins; the contract is reached by cdContrato and the client
 * through the contract's cdCliente. It also adds currency-conversion values.
 * TaxaCambioRelativaAoFaturamento and dsMoedaDoFaturamento are plain settable values with no join.
 * vlEmMoedaDeFaturamento multiplies the inherited gross value by that rate on every read.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows;
using TORMETO.LawOffice.Messages.Helpers;
using System;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    /// <summary>
    /// Mensagem referente à seção 'FATURAMENTO CONTRATO' do Pré-faturamento.
    /// </summary>
    [Serializable]
    [Join(typeof(MFATFaturamentoResumoContrato), "cdContrato", JoinType.LeftOuterJoin, typeof(MCLIContrato), "cdContrato")]
    [Join(typeof(MCLIContrato), "cdCliente", JoinType.LeftOuterJoin, typeof(MCliente), "cdCliente")]
    public class MFATFaturamentoResumoContrato : MFATFaturamentoResumoBase {
        #region Visão dos campso relacionados

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsCliente { get; set; }

        /// <summary>
        /// Unlike the other numeric members here, nrCliente has no sentinel backing field and
        /// starts at 0.
        /// </summary>
        [DataReference(typeof(MCliente), "nrCliente")]
        public int nrCliente { get; set; }

        [DataReference(typeof(MCLIContrato), "dsTitulo")]
        public string dsTitulo { get; set; }

        [DataReference(typeof(MCLIContrato), "dsObservacao")]
        public string dsObservacao { get; set; }

        private ContratoSituacao _nrSituacaoContrato = ContratoSituacao.None;

        [DataReference(typeof(MCLIContrato), "nrSituacaoContrato")]
        public ContratoSituacao nrSituacaoContrato {
            get { return _nrSituacaoContrato; }
            set { _nrSituacaoContrato = value; }
        }

        /// <summary>
        /// Translates the stored situation through the ContratoSituacao bind list; before any
        /// assignment, it translates None.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrSituacaoContratoText {
            get {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(ContratoSituacao), _nrSituacaoContrato.ToString());
            }
        }

        /// <summary>
        /// The date and number members start at DateTime.MinValue and int.MinValue until a value is
        /// assigned.
        /// </summary>
        DateTime _dtInicio = DateTime.MinValue;

        [DataReference(typeof(MCLIContrato), "dtInicio")]
        public DateTime dtInicio {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }

        DateTime _dtPrevistaEncerramento = DateTime.MinValue;
        [DataReference(typeof(MCLIContrato), "dtPrevistaEncerramento")]
        public DateTime dtPrevistaEncerramento {
            get { return _dtPrevistaEncerramento; }
            set { _dtPrevistaEncerramento = value; }
        }

        DateTime _dtEncerramento = DateTime.MinValue;
        [DataReference(typeof(MCLIContrato), "dtEncerramento")]
        public DateTime dtEncerramento {
            get { return _dtEncerramento; }
            set { _dtEncerramento = value; }
        }

        int _nrContrato = int.MinValue;
        [DataReference(typeof(MCLIContrato), "nrContrato")]
        public int nrContrato {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }
        #endregion

        #region Propriedades calculadas
        /// <summary>
        /// Defaults to one, so until a rate is set the converted value equals vlBruto unchanged.
        /// </summary>
        decimal _TaxaCambioRelativaAoFaturamento = decimal.One;
        [NoAutoDataLayerFill()]
        /// <summary>
        /// Valor de 1 unidade monetária do contrato em Reais.
        /// Utilizado para a conversão da moeda ao Fechar o pré-faturamento
        /// </summary>
        public decimal TaxaCambioRelativaAoFaturamento {
            get { return _TaxaCambioRelativaAoFaturamento; }
            set { _TaxaCambioRelativaAoFaturamento = value; }
        }

        /// <summary>
        /// For example, vlBruto 100 with a rate of 5.25 gives 525. If vlBruto still holds the
        /// decimal.MinValue sentinel, a rate of one returns that sentinel and a rate above one
        /// makes the multiplication throw OverflowException.
        /// </summary>
        [NoAutoDataLayerFill()]
        /// <summary>
        /// Valor em Reais obtido por multiplicar o valor em Moeda estrangeira e a Cotação utilizada na conversão
        /// </summary>
        public decimal vlEmMoedaDeFaturamento {
            get { return vlBruto * TaxaCambioRelativaAoFaturamento; }
        }

        /// <summary>
        /// Description text of the inherited cdMoeda, read through EnumHelper.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsMoeda {
            get { return EnumHelper<Moeda>.GetEnumDescription(cdMoeda.ToString()); }
        }

        /// <summary>
        /// Holds a currency label set by the caller; nothing in this class derives it.
        /// </summary>
        string _dsMoedaDoFaturamento;
        [NoAutoDataLayerFill()]
        public string dsMoedaDoFaturamento {
            get { return _dsMoedaDoFaturamento; }
            set { _dsMoedaDoFaturamento = value; }
        }
        #endregion
    }
}
