/*
 * Describes one accounts-payable or accounts-receivable entry for display, on top of the
 * recurring-entry base. It adds columns for approver, area, payment form, origin account, entry
 * code and payment voucher. It also adds computed, non-persisted values: amounts signed by
 * modality, a net value that falls back to the gross one, enum texts passed through
 * BindListObject.Translate, and a key for each occurrence. The two Join attributes bring in the
 * rows whose dsNome fills dsNomeAprovador and dsArea through their DataReference attributes.
 * Derived versions 2 and 3 extend this shape further.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages {
    /// <summary>
    /// XmlInclude lets XmlSerializer accept instances of versions 2 and 3 wherever this type is
    /// declared, such as in the Grupo array.
    /// </summary>
    [Serializable()]
    [Join(typeof(MMONLancamentoFinanceiro), "cdAprovador", JoinType.LeftOuterJoin, typeof(_MFuncionarioBase1), "cdFuncionario")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdArea", JoinType.LeftOuterJoin, typeof(MArea), "cdArea")]
    [XmlInclude(typeof(MMONLancamentoContaPagarReceber2))]
    [XmlInclude(typeof(MMONLancamentoContaPagarReceber3))]
    public class MMONLancamentoContaPagarReceber : MMONLancamentoRecorrenteSimples {
        string _dsNomeAprovador;
        string _dsArea;
        string _dsNomeAprovadores;
        /// <summary>
        /// Starts at None, so nrFormaPagamentoText still has an enum name to translate before any
        /// value is loaded.
        /// </summary>
        FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;        
        MMONLancamentoContaPagarReceber[] _Grupo;
        /// <summary>
        /// int.MinValue is the same unset marker that cdLancamentoFinanceiroUnico tests on nrSerie.
        /// </summary>
        int _cdLancamento = int.MinValue;
        string _mensagemAtraso;
        /// <summary>
        /// Unlike the other codes this one defaults to 0, not int.MinValue.
        /// </summary>
        int _cdContaFinanceiraOrigem;
        int _cdVoucherPagamento = int.MinValue;

        [NoAutoDataLayerFill]
        public MMONLancamentoContaPagarReceber[] Grupo {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        [NoAutoDataLayerFill]
        public string nrFrequenciaText {
            get {
                return BindListObject.Translate(typeof(FrequenciaLancamento), nrFrequencia.ToString());
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorLancamentoComSinal {
            get {
                // Receivables keep their sign, and every other modality is negated, so sums of
                // these values give a net balance. For example, a payable of 150.00 in reais
                // yields -150.00.
                if(nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) {
                    return vlValorLancamentoEmReais;
                }
                return -1 * vlValorLancamentoEmReais;
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoComSinal {
            get {
                // Same sign rule as vlValorLancamentoComSinal, applied to the net amount in reais.
                if(nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber) {
                    return vlValorLiquidoEmReais;
                }
                return -1 * vlValorLiquidoEmReais;
            }
        }

        [NoAutoDataLayerFill]
        public string nrFormaPagamentoText {
            get {
                // Reads the backing field directly, so the text follows whatever nrFormaPagamento
                // last stored.
                return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), _nrFormaPagamento.ToString());
            }
        }

        [NoAutoDataLayerFill]
        public string nrAprovacaoText {
            get {
                return BindListObject.Translate(typeof(AprovacaoLancamentoFinanceiro), nrAprovacao.ToString());
            }
        }

        [ColumnAttributes("nrFormaPagamento", typeof(FormaDePagamentoLancamentoFinanceiro), false)]
        public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento {
            get { return _nrFormaPagamento; }
            set { _nrFormaPagamento = value; }
        }

        [DataReference(typeof(MMONContaFinanceira), "cdContaFinanceira")]
        [ColumnAttributes("cdContaFinanceiraOrigem", typeof(int), false)]
        public int cdContaFinanceiraOrigem {
            get { return _cdContaFinanceiraOrigem; }
            set { _cdContaFinanceiraOrigem = value; }
        }

        [DataReference(typeof(MArea), "dsNome")]
        [ColumnAttributes("dsArea", typeof(string), false)]
        public string dsArea {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        [DataReference(typeof(_MFuncionarioBase1), "dsNome")]
        [ColumnAttributes("dsNomeAprovador", typeof(string), false)]
        public string dsNomeAprovador {
            get {
                // A non-null dsNomeAprovadores, even an empty one, overrides the single approver
                // name. The setter writes only _dsNomeAprovador, so a value just set can be hidden
                // on read.
                if(dsNomeAprovadores != null)
                    return dsNomeAprovadores;
                
                return _dsNomeAprovador;
            }
            set { _dsNomeAprovador = value; }
        }

        [NoAutoDataLayerFill()]
        public string MensagemAtraso {
            get {
                return _mensagemAtraso;
            }
            set {
                _mensagemAtraso = value;
            }
        }

        [NoAutoDataLayerFill]
        [ColumnAttributes("dsNomeAprovadores", typeof(string), false)]
        public string dsNomeAprovadores {
            get { return _dsNomeAprovadores; }
            set { _dsNomeAprovadores = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoExibicao {
            get {
                // decimal.MinValue marks a missing net value. For example, with the net value
                // unset and vlValorLancamento at 200, the result is 200.
                if(vlValorLiquido != decimal.MinValue)
                    return vlValorLiquido;
                return vlValorLancamento;
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoExibicaoEmReais {
            get {
                // The test is made on the original-currency net value, but the reais fields are
                // returned, so both pairs must be set or unset together.
                if(vlValorLiquido != decimal.MinValue)
                    return vlValorLiquidoEmReais;
                return vlValorLancamentoEmReais;
            }
        }

        public MMONLancamentoContaPagarReceber[] ListaLancamentosIndividuais(DateTime inicio, DateTime fim) {
            // Passes this entry and its own type to the helper. The cast requires the helper to
            // return an array of exactly this class.
            return (MMONLancamentoContaPagarReceber[])MMONLancamentoFinanceiroHelper.ListaLancamentosIndividuais(inicio, fim, this, typeof(MMONLancamentoContaPagarReceber));          
        }

        public bool isExcecao() {
            // True when any exception carries this occurrence's nrSerie; a null or empty Excecoes
            // gives false.
            if(Excecoes != null && Excecoes.Length > 0) {
                foreach(MMONExcecaoLancamentoRecorrente e in Excecoes) {
                    if(this.nrSerie == e.nrSerie)
                        return true;
                }
            }
            
            return false;
        }

        [NoAutoDataLayerFill()]
        public string cdLancamentoFinanceiroUnico {
            get {
                // Combines entry code, date as yyyyMMdd, and series, with an unset series written
                // as 0. For example, entry 42 in series 3 gives "42_<date>_3", and with no series
                // "42_<date>_0".
                return cdLancamentoFinanceiro.ToString() + "_" + dtLancamento.ToString("yyyyMMdd") + "_" + ((nrSerie == int.MinValue) ? "0" : nrSerie.ToString());
            }
        }

        /// <summary>
        /// XmlIgnore leaves both counters out of XML serialization, so they must be recomputed
        /// after a round trip.
        /// </summary>
        [NoAutoDataLayerFill]
        [System.Xml.Serialization.XmlIgnore]
        public int nrDiasAtrasados { get; set; }

        [NoAutoDataLayerFill]
        [XmlIgnore]
        public int nrOperacoesPendentes { get; set; }

        [ColumnAttributes("cdLancamento", typeof(int), false)]
        public int cdLancamento {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }

        [ColumnAttributes("cdVoucherPagamento", typeof(int), false)]
        public int cdVoucherPagamento {
            get { return _cdVoucherPagamento; }
            set { _cdVoucherPagamento = value; }
        }
    }
    
}
