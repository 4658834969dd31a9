/*
 * Holds one result row of a listing. Each stored property carries a ColumnAttributes entry that
 * names its source column, and unset values are marked by int.MinValue, decimal.MinValue,
 * DateTime.MinValue or an enum's None. The read-only properties at the end are marked
 * NoAutoDataLayerFillAttribute and build display values from those stored fields. They check the
 * markers: dtProrrogacaoVencimento and inDataProrrogada test the adjusted due date,
 * dsFormaPagamentoEfetivo tests the adjusted form for null, dtEmissaoUltimoBoletoTEXT and
 * dsAnoMesCompetenciaFormatado return empty or null for unset values, and dsNota maps
 * nrAplicabilidade to a short code.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [System.Serializable()]
    public class MFATListaConsultaBoletos : IMessage
    {
        /// <summary>
        /// MinValue and None initializers are the "no value" markers that the derived properties
        /// test; string fields start null and bool fields false, so these have no separate unset
        /// state.
        /// </summary>
        private int _cdParametrizacao = int.MinValue;
        private string _dsBancoDoUltimoBoleto;
        /// <summary>
        /// Backs dsNumeroDoBancoDoUltimoBoleto; the field and property names differ.
        /// </summary>
        private string _dsNumeroDoBanco;
        private DateTime _dtEmissaoUltimoBoleto = DateTime.MinValue;
        private string _dsNomeDoUltimoArquivoRemessa;
        private int _cdFaturamento = int.MinValue;
        private int _cdFaturamentoNota = int.MinValue;
        private int _cdFaturamentoParcelas = int.MinValue;
        private int _cdEmpresa = int.MinValue;
        private int _cdPagador = int.MinValue;
        private int _cdPagadorFilial = int.MinValue;
        private int _nrCliente = int.MinValue;
        private int _nrPagador = int.MinValue;
        private int _nrNota = int.MinValue;
        private int _nrParcela = int.MinValue;
        private int _nrAnoMesCompetencia = int.MinValue;
        /// <summary>
        /// Enum fields start at None, so the Text properties have a value to pass on before any
        /// column is loaded.
        /// </summary>
        private eFATFaturamentoNotaSituacao _nrSituacaoNota = eFATFaturamentoNotaSituacao.None;
        private decimal _vlPctParticipacao = decimal.MinValue;
        private decimal _vlBrutoNota = decimal.MinValue;
        private decimal _vlBrutoParcela = decimal.MinValue;
        private decimal _vlDesconto = decimal.MinValue;
        private decimal _vlAdiantamentoNota = decimal.MinValue;
        private decimal _vlAdiantamentoParcela = decimal.MinValue;
        private decimal _vlImpostosNota = decimal.MinValue;
        private decimal _vlImpostosParcela = decimal.MinValue;
        private decimal _vlLiquidoNota = decimal.MinValue;
        private decimal _vlLiquidoParcela = decimal.MinValue;
        private decimal _vlSaldo = decimal.MinValue;
        private string _dsChaveNota;
        private string _dsNossoNumero;
        private string _dsPagador;
        private string _dsCliente;
        private string _dsNumero;
        private string _dsCPFCNPJ;
        private string _dsFormaPagamento;
        private string _dsFormaPagamentoAjustado;
        private string _dsParcelaETotal;
        private string _nrDocumento;
        private DateTime _dtFaturamento = DateTime.MinValue;
        private DateTime _dtVencimento = DateTime.MinValue;
        private DateTime _dtVencimentoAjustado = DateTime.MinValue;
        private DateTime _dtEmissaoNota = DateTime.MinValue;
        private HonorariosEDespesas _nrAplicabilidade = HonorariosEDespesas.None;
        private eFATFaturamentoParcelasSituacao _nrSituacaoParcela = eFATFaturamentoParcelasSituacao.None;
        private bool _inPagadorEstrangeiro;
        private bool _flQuitado;
        private bool _flUsouValorAdiantamento;
        private string _dsVariacaoCarteira;

        /// <summary>
        /// Does nothing; every default comes from the field initializers above.
        /// </summary>
        public MFATListaConsultaBoletos() { }

        /// <summary>
        /// The column name "dtCriacaoUltimoBoleto" differs from the property name, so renaming one
        /// side does not rename the other.
        /// </summary>
        [ColumnAttributes("dtCriacaoUltimoBoleto", typeof(DateTime), false)]
        public DateTime dtEmissaoUltimoBoleto
        {
            get
            {
                return _dtEmissaoUltimoBoleto;
            }
            set
            {
                _dtEmissaoUltimoBoleto = value;
            }
        }

        /// <summary>
        /// Builds the text by hand as day/month/year, independent of the current culture's date
        /// format, and returns "" for the DateTime.MinValue marker.
        /// </summary>
        public string dtEmissaoUltimoBoletoTEXT
        {
            get
            {
                if (dtEmissaoUltimoBoleto == DateTime.MinValue)
                    return "";

                // Day and month are padded to two digits: day 5 becomes "05" and 11 stays "11".
                // The year is written as Year.ToString with no padding.
                string dia = dtEmissaoUltimoBoleto.Day.ToString().Length == 2 ? dtEmissaoUltimoBoleto.Day.ToString() : "0" + dtEmissaoUltimoBoleto.Day.ToString();
                string mes = dtEmissaoUltimoBoleto.Month.ToString().Length == 2 ? dtEmissaoUltimoBoleto.Month.ToString() : "0" + dtEmissaoUltimoBoleto.Month.ToString();
                string ano = dtEmissaoUltimoBoleto.Year.ToString();

                return dia + "/" + mes + "/" + ano;
            }
        }

        [ColumnAttributes("dsNomeDoUltimoArquivoRemessa", typeof(string), false)]
        public string dsNomeDoUltimoArquivoRemessa
        {
            get
            {
                return _dsNomeDoUltimoArquivoRemessa;
            }
            set
            {
                _dsNomeDoUltimoArquivoRemessa = value;
            }
        }

        /// <summary>
        /// Unlike most properties here, this one is backed by a field with a shorter name,
        /// _dsNumeroDoBanco.
        /// </summary>
        [ColumnAttributes("dsNumeroDoBancoDoUltimoBoleto", typeof(string), false)]
        public string dsNumeroDoBancoDoUltimoBoleto
        {
            get
            {
                return _dsNumeroDoBanco;
            }
            set
            {
                _dsNumeroDoBanco = value;
            }
        }


        [ColumnAttributes("dsBancoDoUltimoBoleto", typeof(string), false)]
        public string dsBancoDoUltimoBoleto
        {
            get
            {
                return _dsBancoDoUltimoBoleto;
            }
            set
            {
                _dsBancoDoUltimoBoleto = value;
            }
        }


        /// <summary>
        /// Like every int column here, it reads int.MinValue until loaded, never 0.
        /// </summary>
        [ColumnAttributes("cdParametrizacao", typeof(int), false)]
        public int cdParametrizacao
        {
            get
            {
                return _cdParametrizacao;
            }
            set
            {
                _cdParametrizacao = value;
            }
        }


        [ColumnAttributes("cdFaturamento", typeof(int), false)]
        public int cdFaturamento
        {
            get
            {
                return _cdFaturamento;
            }
            set
            {
                _cdFaturamento = value;
            }
        }

        [ColumnAttributes("cdFaturamentoNota", typeof(int), false)]
        public int cdFaturamentoNota
        {
            get
            {
                return _cdFaturamentoNota;
            }
            set
            {
                _cdFaturamentoNota = value;
            }
        }

        [ColumnAttributes("cdFaturamentoParcelas", typeof(int), false)]
        public int cdFaturamentoParcelas
        {
            get
            {
                return _cdFaturamentoParcelas;
            }
            set
            {
                _cdFaturamentoParcelas = value;
            }
        }

        [ColumnAttributes("cdEmpresa", typeof(int), false)]
        public int cdEmpresa
        {
            get
            {
                return _cdEmpresa;
            }
            set
            {
                _cdEmpresa = value;
            }
        }

        [ColumnAttributes("cdPagador", typeof(int), false)]
        public int cdPagador
        {
            get
            {
                return _cdPagador;
            }
            set
            {
                _cdPagador = value;
            }
        }

        [ColumnAttributes("cdPagadorFilial", typeof(int), false)]
        public int cdPagadorFilial
        {
            get
            {
                return _cdPagadorFilial;
            }
            set
            {
                _cdPagadorFilial = value;
            }
        }

        [ColumnAttributes("nrCliente", typeof(int), false)]
        public int nrCliente
        {
            get
            {
                return _nrCliente;
            }
            set
            {
                _nrCliente = value;
            }
        }

        [ColumnAttributes("nrPagador", typeof(int), false)]
        public int nrPagador
        {
            get
            {
                return _nrPagador;
            }
            set
            {
                // The early return only skips a redundant store; the field ends holding value
                // either way, and nothing else runs in this setter.
                if (_nrPagador == value) return;
                _nrPagador = value;
            }
        }

        [ColumnAttributes("nrNota", typeof(int), false)]
        public int nrNota
        {
            get
            {
                return _nrNota;
            }
            set
            {
                _nrNota = value;
            }
        }

        [ColumnAttributes("nrParcela", typeof(int), false)]
        public int nrParcela
        {
            get
            {
                return _nrParcela;
            }
            set
            {
                _nrParcela = value;
            }
        }

        /// <summary>
        /// dsAnoMesCompetenciaFormatado reads this as six digits: the first four, then two more.
        /// </summary>
        [ColumnAttributes("nrAnoMesCompetencia", typeof(int), false)]
        public int nrAnoMesCompetencia
        {
            get
            {
                return _nrAnoMesCompetencia;
            }
            set
            {
                _nrAnoMesCompetencia = value;
            }
        }

        [ColumnAttributes("nrSituacaoNota", typeof(eFATFaturamentoNotaSituacao), false)]
        public eFATFaturamentoNotaSituacao nrSituacaoNota
        {
            get
            {
                return _nrSituacaoNota;
            }
            set
            {
                _nrSituacaoNota = value;
            }
        }

        /// <summary>
        /// Decimal columns start at decimal.MinValue, so code summing or comparing them must first
        /// check for that marker; nothing in this class derives one amount from another.
        /// </summary>
        [ColumnAttributes("vlPctParticipacao", typeof(decimal), false)]
        public decimal vlPctParticipacao
        {
            get
            {
                return _vlPctParticipacao;
            }
            set
            {
                _vlPctParticipacao = value;
            }
        }

        [ColumnAttributes("vlBrutoNota", typeof(decimal), false)]
        public decimal vlBrutoNota
        {
            get
            {
                return _vlBrutoNota;
            }
            set
            {
                _vlBrutoNota = value;
            }
        }

        [ColumnAttributes("vlBrutoParcela", typeof(decimal), false)]
        public decimal vlBrutoParcela
        {
            get
            {
                return _vlBrutoParcela;
            }
            set
            {
                _vlBrutoParcela = value;
            }
        }

        [ColumnAttributes("vlDesconto", typeof(decimal), false)]
        public decimal vlDesconto
        {
            get
            {
                return _vlDesconto;
            }
            set
            {
                _vlDesconto = value;
            }
        }

        [ColumnAttributes("vlAdiantamentoNota", typeof(decimal), false)]
        public decimal vlAdiantamentoNota
        {
            get
            {
                return _vlAdiantamentoNota;
            }
            set
            {
                _vlAdiantamentoNota = value;
            }
        }

        [ColumnAttributes("vlAdiantamentoParcela", typeof(decimal), false)]
        public decimal vlAdiantamentoParcela
        {
            get
            {
                return _vlAdiantamentoParcela;
            }
            set
            {
                _vlAdiantamentoParcela = value;
            }
        }

        [ColumnAttributes("vlImpostosNota", typeof(decimal), false)]
        public decimal vlImpostosNota
        {
            get
            {
                return _vlImpostosNota;
            }
            set
            {
                _vlImpostosNota = value;
            }
        }

        [ColumnAttributes("vlImpostosParcela", typeof(decimal), false)]
        public decimal vlImpostosParcela
        {
            get
            {
                return _vlImpostosParcela;
            }
            set
            {
                _vlImpostosParcela = value;
            }
        }

        [ColumnAttributes("vlLiquidoNota", typeof(decimal), false)]
        public decimal vlLiquidoNota
        {
            get
            {
                return _vlLiquidoNota;
            }
            set
            {
                _vlLiquidoNota = value;
            }
        }

        [ColumnAttributes("vlLiquidoParcela", typeof(decimal), false)]
        public decimal vlLiquidoParcela
        {
            get
            {
                return _vlLiquidoParcela;
            }
            set
            {
                _vlLiquidoParcela = value;
            }
        }

        [ColumnAttributes("vlSaldo", typeof(decimal), false)]
        public decimal vlSaldo
        {
            get
            {
                return _vlSaldo;
            }
            set
            {
                _vlSaldo = value;
            }
        }

        [ColumnAttributes("dsChaveNota", typeof(string), false)]
        public string dsChaveNota
        {
            get
            {
                return _dsChaveNota;
            }
            set
            {
                _dsChaveNota = value;
            }
        }

        [ColumnAttributes("dsNossoNumero", typeof(string), false)]
        public string dsNossoNumero
        {
            get
            {
                return _dsNossoNumero;
            }
            set
            {
                _dsNossoNumero = value;
            }
        }

        [ColumnAttributes("dsCliente", typeof(string), false)]
        public string dsCliente
        {
            get
            {
                return _dsCliente;
            }
            set
            {
                // String == compares contents, so assigning equal text skips the store; the result
                // is the same without the check.
                if (_dsCliente == value) return;
                _dsCliente = value;
            }
        }

        [ColumnAttributes("dsPagador", typeof(string), false)]
        public string dsPagador
        {
            get
            {
                return _dsPagador;
            }
            set
            {
                _dsPagador = value;
            }
        }

        [ColumnAttributes("dsNumero", typeof(string), false)]
        public string dsNumero
        {
            get
            {
                return _dsNumero;
            }
            set
            {
                _dsNumero = value;
            }
        }

        [ColumnAttributes("dsCPFCNPJ", typeof(string), false)]
        public string dsCPFCNPJ
        {
            get
            {
                return _dsCPFCNPJ;
            }
            set
            {
                _dsCPFCNPJ = value;
            }
        }

        [ColumnAttributes("dsFormaPagamento", typeof(string), false)]
        public string dsFormaPagamento
        {
            get
            {
                return _dsFormaPagamento;
            }
            set
            {
                _dsFormaPagamento = value;
            }
        }

        /// <summary>
        /// null means no adjusted value; dsFormaPagamentoEfetivo falls back to dsFormaPagamento
        /// only in that case.
        /// </summary>
        [ColumnAttributes("dsFormaPagamentoAjustado", typeof(string), false)]
        public string dsFormaPagamentoAjustado
        {
            get
            {
                return _dsFormaPagamentoAjustado;
            }
            set
            {
                _dsFormaPagamentoAjustado = value;
            }
        }

        [ColumnAttributes("dsParcelaETotal", typeof(string), false)]
        public string dsParcelaETotal
        {
            get
            {
                return _dsParcelaETotal;
            }
            set
            {
                _dsParcelaETotal = value;
            }
        }

        [ColumnAttributes("nrDocumento", typeof(string), false)]
        public string nrDocumento
        {
            get
            {
                return _nrDocumento;
            }
            set
            {
                _nrDocumento = value;
            }
        }

        [ColumnAttributes("dtFaturamento", typeof(DateTime), false)]
        public DateTime dtFaturamento
        {
            get
            {
                return _dtFaturamento;
            }
            set
            {
                _dtFaturamento = value;
            }
        }

        [ColumnAttributes("dtVencimento", typeof(DateTime), false)]
        public DateTime dtVencimento
        {
            get
            {
                return _dtVencimento;
            }
            set
            {
                _dtVencimento = value;
            }
        }

        /// <summary>
        /// DateTime.MinValue means no adjusted date; dtProrrogacaoVencimento and inDataProrrogada
        /// both test for this marker.
        /// </summary>
        [ColumnAttributes("dtVencimentoAjustado", typeof(DateTime), false)]
        public DateTime dtVencimentoAjustado
        {
            get
            {
                return _dtVencimentoAjustado;
            }
            set
            {
                _dtVencimentoAjustado = value;
            }
        }

        [ColumnAttributes("dtEmissaoNota", typeof(DateTime), false)]
        public DateTime dtEmissaoNota
        {
            get
            {
                return _dtEmissaoNota;
            }
            set
            {
                _dtEmissaoNota = value;
            }
        }

        [ColumnAttributes("nrAplicabilidade", typeof(HonorariosEDespesas), false)]
        public HonorariosEDespesas nrAplicabilidade
        {
            get
            {
                return _nrAplicabilidade;
            }
            set
            {
                _nrAplicabilidade = value;
            }
        }

        [ColumnAttributes("nrSituacaoParcela", typeof(eFATFaturamentoParcelasSituacao), false)]
        public eFATFaturamentoParcelasSituacao nrSituacaoParcela
        {
            get
            {
                return _nrSituacaoParcela;
            }
            set
            {
                _nrSituacaoParcela = value;
            }
        }

        /// <summary>
        /// The bool columns have no unset marker: false is returned both when loaded as false and
        /// when never loaded.
        /// </summary>
        [ColumnAttributes("inPagadorEstrangeiro", typeof(bool), false)]
        public bool inPagadorEstrangeiro
        {
            get
            {
                return _inPagadorEstrangeiro;
            }
            set
            {
                _inPagadorEstrangeiro = value;
            }
        }

        [ColumnAttributes("flQuitado", typeof(bool), false)]
        public bool flQuitado
        {
            get
            {
                return _flQuitado;
            }
            set
            {
                _flQuitado = value;
            }
        }

        [ColumnAttributes("flUsouValorAdiantamento", typeof(bool), false)]
        public bool flUsouValorAdiantamento
        {
            get
            {
                return _flUsouValorAdiantamento;
            }
            set
            {
                _flUsouValorAdiantamento = value;
            }
        }


        [ColumnAttributes("dsVariacaoCarteira", typeof(string), false)]
        public string dsVariacaoCarteira
        {
            get
            {
                return _dsVariacaoCarteira;
            }
            set
            {
                _dsVariacaoCarteira = value;
            }
        }


        /// <summary>
        /// Returns the adjusted due date when one is set, otherwise dtVencimento, which is itself
        /// DateTime.MinValue if never loaded.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public DateTime dtProrrogacaoVencimento
        {
            get
            {
                if (_dtVencimentoAjustado != DateTime.MinValue)
                    return _dtVencimentoAjustado;
                else
                    return _dtVencimento;


            }
        }

        /// <summary>
        /// True exactly when dtProrrogacaoVencimento comes from dtVencimentoAjustado.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public bool inDataProrrogada
        {
            get
            {
                return _dtVencimentoAjustado != DateTime.MinValue ? true : false;
            }
        }

        [NoAutoDataLayerFillAttribute()]
        public string nrAplicabilidadeText
        {
            get
            {
                // An underlying value with no named member reaches Translate as its number text.
                return Framework.Windows.Forms.BindListObject.Translate(typeof(HonorariosEDespesas), _nrAplicabilidade.ToString());
            }
        }

        [NoAutoDataLayerFillAttribute()]
        public string dsNota
        {
            get
            {
                // Only Despesas and Honorarios have codes; None and any other value give
                // string.Empty.
                if (_nrAplicabilidade == HonorariosEDespesas.Despesas)
                    return "ND";
                else if (_nrAplicabilidade == HonorariosEDespesas.Honorarios)
                    return "NH";
                else
                    return string.Empty;
            }
        }

        [NoAutoDataLayerFillAttribute()]
        public string dsFormaPagamentoEfetivo
        {
            get
            {
                // Only null counts as missing, so an empty adjusted string still takes priority
                // over dsFormaPagamento.
                if (_dsFormaPagamentoAjustado != null)
                    return _dsFormaPagamentoAjustado;
                else
                    return _dsFormaPagamento;
            }
        }

        [NoAutoDataLayerFillAttribute()]
        public string nrSituacaoParcelaText
        {
            get { return Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFaturamentoParcelasSituacao), _nrSituacaoParcela.ToString()); }
        }

        [NoAutoDataLayerFillAttribute()]
        public string dsAnoMesCompetenciaFormatado
        {
            get
            {
                // Returns null, not "", when the value was never loaded.
                if (_nrAnoMesCompetencia == int.MinValue)
                    return null;

                // Only the length of the decimal text is checked. Example: 123405 splits into
                // "1234" and "05" and returns "05 / 1234"; a five- or seven-digit value returns
                // null.
                if (_nrAnoMesCompetencia.ToString().Length == 6)
                {
                    string ano = _nrAnoMesCompetencia.ToString().Substring(0, 4);
                    string mes = _nrAnoMesCompetencia.ToString().Substring(4, 2);

                    return String.Format("{0} / {1}", mes, ano);
                }

                return null;
            }
        }
    }
}
