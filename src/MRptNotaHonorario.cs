/*
 * Carries the data of one fee note for display, and derives its totals and display strings on
 * read. Callers fill the note's own amounts in reais and dollars, an optional array of groups with
 * matching amounts, client-level fixed amounts, and the client, office and text fields. Every
 * total property sums the note's own field, then each group's field, then for fixed fees the
 * client-level field, counting -1 as 0; nothing is cached, so each read walks _Grupos again. The
 * dollar grand total also decides the currency symbol, culture name and date culture when nrVersao
 * is 1.
 */
#region Usings

using System;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;

#endregion

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Plain serializable holder; only the totals, date texts, currency strings and observation
    /// parts contain logic, and none of them changes any field.
    /// </summary>
    [Serializable]
    public class MRptNotaHonorario
    {
        #region Attribute

        /// <summary>
        /// Must be set before reading DataDaFaturaText, DataDaFaturaComCultura or
        /// DataDeEmissaoText, which read dsCidade from it without a null check.
        /// </summary>
        MRptNHEscritorio _infoEscritorio;
        /// <summary>
        /// Null or empty is accepted by every total, which then counts only the note's own and
        /// client-level fields; any element that is present must be non-null, since each loop reads
        /// its members directly.
        /// </summary>
        MRptNHGrupo[] _Grupos;
        MMONFechamentoOnlineHonorarioNH[] _EventosHorasLancadas;
        /// <summary>
        /// Amount fields use -1 to mean no value: every total replaces a -1 by 0 before adding, so
        /// it never subtracts one. A field left unset stays at decimal's default 0, which adds
        /// nothing either.
        /// </summary>
        decimal _vlHorasLancadasReal;
        decimal _vlFixoCombinadoReal;
        decimal _vlFixoMensalReal;
        decimal _vlResultadoDaCausaReal;
        decimal _vlNumeroProcessosReal;
        decimal _vlAdiantamentoReal;
        decimal _vlCobrancaEventualReal;
        /// <summary>
        /// Client-level fixed amounts are added once, after the group loop, only by the fixed
        /// monthly and fixed agreed totals of the matching currency.
        /// </summary>
        decimal _vlFixoMensalRealCliente;
        decimal _vlFixoCombinadoRealCliente;
        decimal _vlFixoMensalDolarCliente;
        decimal _vlFixoCombinadoDolarCliente;
        decimal _vlHorasLancadasDolar;
        decimal _vlFixoCombinadoDolar;
        decimal _vlFixoMensalDolar;
        decimal _vlResultadoDaCausaDolar;
        decimal _vlNumeroProcessosDolar;
        /// <summary>
        /// Only stored and returned; none of the totals here converts between currencies, so real
        /// and dollar amounts are always summed separately.
        /// </summary>
        decimal _vlTaxaCambioFaturamento;
        MImpostoRetidoNaFonte[] _Impostos;
        MClienteBase _Cliente;
        MEnderecoCliente _EnderecoCliente;
        DateTime _DataDaFatura;
        decimal _vlDesconto;
        decimal _vlAgravo;

        private int _nrSequencialDaNotaDeHonorarios;

        /// <summary>
        /// The adjusted strings are stored exactly as the caller sets them; nothing in this class
        /// derives them from Cliente, EnderecoCliente or infoEscritorio.
        /// </summary>
        string _ClienteSacadoAjustado;
        string _EnderecoAjustado;
        string _CNPJCPFAjustado;
        string _EscritorioAjustado;
        string _CNPJEscritorioAjustado;
        string _CCMEscritorioAjustado;
        string _ContatoAjustado;
        string _EnderecoEscritorioAjustado;
        byte[] _imagem;
        bool _FormatoAlternativo;
        bool _preFatura;
        /// <summary>
        /// Source of the comment text that TituloObservacao and TextoObservacao split; when null
        /// both return null.
        /// </summary>
        MMONFechamentoClienteFaturamento _dadosAuxiliares;
        private MRptNotaHonorariosLimites _limitesDoCliente;

        /// <summary>
        /// All three display switches start true, so a caller that never touches them gets date,
        /// employee and process type shown.
        /// </summary>
        bool _showData = true;
        bool _showFuncionario = true;
        bool _showTipoProcesso = true;

        #endregion

        #region Properties

        public bool showData
        {
            get { return _showData; }
            set { _showData = value; }
        }

        public bool showFuncionario
        {
            get { return _showFuncionario; }
            set { _showFuncionario = value; }
        }

        public bool showTipoProcesso
        {
            get { return _showTipoProcesso; }
            set { _showTipoProcesso = value; }
        }

        #region PreFatura

        public bool PreFatura
        {
            get { return _preFatura; }
            set { _preFatura = value; }
        }

        #endregion
        
        #region FormatoAlternativo

        public bool FormatoAlternativo
        {
            get { return _FormatoAlternativo; }
            set { _FormatoAlternativo = value; }
        }

        #endregion

        #region vlDesconto

        public decimal vlDesconto
        {
            get { return _vlDesconto; }
            set { _vlDesconto = value; }
        }

        #endregion

        #region vlAgravo

        public decimal vlAgravo
        {
            get { return _vlAgravo; }
            set { _vlAgravo = value; }
        }

        #endregion

        #region DataDaFatura

        public DateTime DataDaFatura
        {
            get { return _DataDaFatura; }
            set { _DataDaFatura = value; }
        }

        #endregion

        #region nrSequencialDaNotaDeHonorarios

        public int nrSequencialDaNotaDeHonorarios
        {
            get { return _nrSequencialDaNotaDeHonorarios; }
            set { _nrSequencialDaNotaDeHonorarios = value; }
        }

        #endregion

        #region DataDaFaturaText

        /// <summary>
        /// Picks en-US when the dollar grand total is positive and pt-BR otherwise, formats
        /// DataDaFatura with the long "D" pattern, strips the weekday and prefixes the office city.
        /// Example: city "Campinas", invoice date 5 March 2013, no dollar amounts gives "Campinas,
        /// 5 de março de 2013". Reading it recomputes vlTotalGeralDolar, which walks every group.
        /// </summary>
        public string DataDaFaturaText
        {
            get
            {
                DateTimeFormatInfo thisFormat = new CultureInfo(vlTotalGeralDolar > 0 ? "en-US" : "pt-BR", false)
                                                                                      .DateTimeFormat;

                return this._infoEscritorio.dsCidade + ", " +
                       retornaDataSemDiaSemana(this._DataDaFatura.ToString("D", thisFormat));
            }
        }

        /// <summary>
        /// Same output shape as DataDaFaturaText, but the culture comes from the caller instead of
        /// the dollar total, so the invoice currency and the date language can differ.
        /// </summary>
        public string DataDaFaturaComCultura(CultureInfo cultura)
        {
            // Foi necessário passar a m a n d a r o texto hardcoded já formatado para apenas
            // exibir no assembler. O formato sempre era pt-BR pq não tínhamos uma informação
            // de causa e então o framework não reconhecida a cultura que o outro cliente pediu
            // formatar. Agora passa o texto já formatado e um plus é que o cliente pode ser o brasil
            // e a causa physicalcountry pode ser en-US

            return string.Format("{0}, {1}",
                                 _infoEscritorio.dsCidade,
                                 retornaDataSemDiaSemana(_DataDaFatura.ToString("D",cultura)));
        }

        /// <summary>
        /// Uses the current clock, not DataDaFatura, and always pt-BR, so two reads on different
        /// days give different text for the same note.
        /// </summary>
        public string DataDeEmissaoText
        {
            get
            {
                DateTimeFormatInfo thisFormat = new CultureInfo("pt-BR", false)
                                                                                      .DateTimeFormat;
                return this._infoEscritorio.dsCidade + ", " +
                       retornaDataSemDiaSemana(DateTime.Now.ToString("D", thisFormat));
            }
        }

        #region retornaDataSemDiaSemana

        /// <summary>
        /// Esse método tem o objetivo de retornar a <paramref name="dataLonga"/> sem o dia
        /// da semana.
        /// </summary>
        /// <param name="dataLonga"></param>
        /// <returns>data por extenso</returns>
        public static string retornaDataSemDiaSemana(string dataLonga)
        {
            // pega o indice da ,
            int iIndice = dataLonga.IndexOf(",");

            // Keeps everything after the first comma, less the leading space. In cultures
            // whose "D" pattern puts the weekday first, this drops only the weekday. A pattern
            // with no comma, or with the comma at index 0, is returned whole.
            if (iIndice > 0)
            {
                // Example: "terça-feira, 5 de março de 2013" becomes "5 de março de 2013". A
                // second comma in the pattern survives, so "Tuesday, March 5, 2013" becomes
                // "March 5, 2013".
                return dataLonga.Substring(iIndice + 1).TrimStart();
            }

            return dataLonga;
        }

        #endregion

        #endregion

        #region vlTaxaCambioFaturamento

        public decimal vlTaxaCambioFaturamento
        {
            get { return _vlTaxaCambioFaturamento; }
            set { _vlTaxaCambioFaturamento = value; }
        }

        /// <summary>
        /// The only amount field that starts at -1, so an unset gross-up reads as the no-value
        /// marker; no total in this class reads it.
        /// </summary>
        private decimal _vlGrossUp = -1;
        public decimal vlGrossUp
        {
            get { return _vlGrossUp; }
            set { _vlGrossUp = value; }
        }

        #endregion
        #region Cliente

        public MClienteBase Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        #endregion

        #region EnderecoCliente

        public MEnderecoCliente EnderecoCliente
        {
            get { return _EnderecoCliente; }
            set { _EnderecoCliente = value; }
        }

        #endregion

        #region EnderecoEscritorioAjustado

        public string EnderecoEscritorioAjustado
        {
            get { return _EnderecoEscritorioAjustado; }
            set { _EnderecoEscritorioAjustado = value; }
        }

        #endregion

        #region Impostos

        public MImpostoRetidoNaFonte[] Impostos
        {
            get { return _Impostos; }
            set { _Impostos = value; }
        }

        #endregion

        #region infoEscritorio

        public MRptNHEscritorio infoEscritorio
        {
            get { return _infoEscritorio; }
            set { _infoEscritorio = value; }
        }

        #endregion

        #region Grupos

        public MRptNHGrupo[] Grupos
        {
            get { return _Grupos; }
            set { _Grupos = value; }
        }

        #endregion

        #region EventosHorasLancadas

        public MMONFechamentoOnlineHonorarioNH[] EventosHorasLancadas
        {
            get { return _EventosHorasLancadas; }
            set { _EventosHorasLancadas = value; }
        }

        #endregion

        #region Valores Reais

        #region vlHorasLancadasReal

        public decimal vlHorasLancadasReal
        {
            get { return _vlHorasLancadasReal; }
            set { _vlHorasLancadasReal = value; }
        }

        #endregion
        #region vlFixoCombinadoReal

        public decimal vlFixoCombinadoReal
        {
            get { return _vlFixoCombinadoReal; }
            set { _vlFixoCombinadoReal = value; }
        }

        #endregion
        #region vlFixoMensalReal

        public decimal vlFixoMensalReal
        {
            get { return _vlFixoMensalReal; }
            set { _vlFixoMensalReal = value; }
        }

        #endregion
        #region vlResultadoDaCausaReal

        public decimal vlResultadoDaCausaReal
        {
            get { return _vlResultadoDaCausaReal; }
            set { _vlResultadoDaCausaReal = value; }
        }

        #endregion
        #region vlNumeroProcessosReal

        public decimal vlNumeroProcessosReal
        {
            get { return _vlNumeroProcessosReal; }
            set { _vlNumeroProcessosReal = value; }
        }

        #endregion
        #region vlAdiantamentoReal

        public decimal vlAdiantamentoReal
        {
            get { return _vlAdiantamentoReal; }
            set { _vlAdiantamentoReal = value; }
        }

        #endregion
        #region vlCobrancaEventualReal

        public decimal vlCobrancaEventualReal
        {
            get { return _vlCobrancaEventualReal; }
            set { _vlCobrancaEventualReal = value; }
        }

        #endregion

        #endregion

        #region Valores Reais Cliente

        #region vlFixoMensalRealCliente

        public decimal vlFixoMensalRealCliente
        {
            get { return _vlFixoMensalRealCliente; }
            set { _vlFixoMensalRealCliente = value; }
        }

        #endregion
        #region vlFixoCombinadoRealCliente

        public decimal vlFixoCombinadoRealCliente
        {
            get { return _vlFixoCombinadoRealCliente; }
            set { _vlFixoCombinadoRealCliente = value; }
        }

        #endregion
        #region vlFixoMensalDolarCliente

        public decimal vlFixoMensalDolarCliente
        {
            get { return _vlFixoMensalDolarCliente; }
            set { _vlFixoMensalDolarCliente = value; }
        }

        #endregion
        #region vlFixoCombinadoDolarCliente

        public decimal vlFixoCombinadoDolarCliente
        {
            get { return _vlFixoCombinadoDolarCliente; }
            set { _vlFixoCombinadoDolarCliente = value; }
        }

        #endregion

        #endregion

        #region Valores Dolar

        #region vlHorasLancadasDolar

        public decimal vlHorasLancadasDolar
        {
            get { return _vlHorasLancadasDolar; }
            set { _vlHorasLancadasDolar = value; }
        }

        #endregion
        #region vlFixoCombinadoDolar

        public decimal vlFixoCombinadoDolar
        {
            get { return _vlFixoCombinadoDolar; }
            set { _vlFixoCombinadoDolar = value; }
        }

        #endregion
        #region vlFixoMensalDolar

        public decimal vlFixoMensalDolar
        {
            get { return _vlFixoMensalDolar; }
            set { _vlFixoMensalDolar = value; }
        }

        #endregion
        #region vlResultadoDaCausaDolar

        public decimal vlResultadoDaCausaDolar
        {
            get { return _vlResultadoDaCausaDolar; }
            set { _vlResultadoDaCausaDolar = value; }
        }

        #endregion
        #region vlNumeroProcessosDolar

        public decimal vlNumeroProcessosDolar
        {
            get { return _vlNumeroProcessosDolar; }
            set { _vlNumeroProcessosDolar = value; }
        }

        #endregion
        #region vlFixoTabelaProgressivaRegressiva

        /// <summary>
        /// Included in vlTotalHorasLancadasReal and vlTotalFixoTabelaProgressivaRegressiva only,
        /// never in the dollar totals.
        /// </summary>
        decimal _vlFixoTabelaProgressivaRegressiva;
        public decimal vlFixoTabelaProgressivaRegressiva
        {
            get { return _vlFixoTabelaProgressivaRegressiva; }
            set { _vlFixoTabelaProgressivaRegressiva = value; }
        }

        #endregion
        #region vlBancoDeHoras

        decimal _vlBancoDeHoras;
        /// <summary>
        /// The property name differs from its field; the totals read it through the property, which
        /// returns the same field.
        /// </summary>
        public decimal vlBancoDeHorasSemReferencia
        {
            get { return _vlBancoDeHoras; }
            set { _vlBancoDeHoras = value; }
        }

        #endregion
        #region vlTotalDolar

        /// <summary>
        /// Sums only the note's own five dollar fields; unlike vlTotalGeralDolar it ignores groups
        /// and client-level dollar amounts.
        /// </summary>
        public decimal vlTotalDolar
        {
            get
            {
                return (_vlHorasLancadasDolar == -1 ? 0 : _vlHorasLancadasDolar) +
                    (_vlFixoMensalDolar == -1 ? 0 : _vlFixoMensalDolar) +
                    (_vlFixoCombinadoDolar == -1 ? 0 : _vlFixoCombinadoDolar) +
                    (_vlResultadoDaCausaDolar == -1 ? 0 : _vlResultadoDaCausaDolar) +
                    (_vlNumeroProcessosDolar == -1 ? 0 : _vlNumeroProcessosDolar);
            }
        }
        #endregion

        #endregion
        #region Totais Reais

        #region vlTotalHorasLancadasReal

        /// <summary>
        /// Widest hours total: the note's own hours, progressive-regressive table amount and hours
        /// bank, plus for each group its hours, table amount, hours bank and hours discount.
        /// Example: own hours 1000, table -1, bank 200, one group with hours 300 and discount -50,
        /// others 0, gives 1000+0+200+300-50 = 1450. The discount is added as stored, so its sign
        /// decides whether it lowers the total.
        /// </summary>
        public decimal vlTotalHorasLancadasReal
        {
            get
            {

                decimal total = 0;
                total += (_vlHorasLancadasReal == -1 ? 0 : _vlHorasLancadasReal) +
                    (_vlFixoTabelaProgressivaRegressiva == -1 ? 0 : _vlFixoTabelaProgressivaRegressiva);


                // Compared against -1 here instead of the inline ternary used elsewhere; the
                // effect is the same, a -1 bank adds nothing.
                if (vlBancoDeHorasSemReferencia != -1)
                {
                    total += vlBancoDeHorasSemReferencia;
                }

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total +=
                            (grupo.vlHorasLancadasReal == -1 ? 0 : grupo.vlHorasLancadasReal) +
                            (grupo.vlFixoTabelaProgressivaRegressiva == -1 ? 0 : grupo.vlFixoTabelaProgressivaRegressiva) +
                            (grupo.vlBancoDeHoras == -1 ? 0 : grupo.vlBancoDeHoras) +
                            (grupo.vlDescontoHorasLancadasReal == -1 ? 0 : grupo.vlDescontoHorasLancadasReal);
                    }
                }
                return total;
            }
        }

        #endregion

        #region vlTotalHorasLancadasSomenteReal

        /// <summary>
        /// Narrower than vlTotalHorasLancadasReal: the table amount and the hours bank are left out
        /// at both note and group level, while group hour discounts are still added.
        /// </summary>
        public decimal vlTotalHorasLancadasSomenteReal
        {
            get
            {
                // Soma apenas as horas lançadas, sem o valor da tabela progressiva-regressiva.

                decimal total = 0;
                total += _vlHorasLancadasReal == -1 ? 0 : _vlHorasLancadasReal;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total +=
                            (grupo.vlHorasLancadasReal == -1 ? 0 : grupo.vlHorasLancadasReal) +
                            (grupo.vlDescontoHorasLancadasReal == -1 ? 0 : grupo.vlDescontoHorasLancadasReal);
                    }
                }
                return total;
            }
        }

        #endregion

        #region vlTotalFixoTabelaProgressivaRegressiva

        /// <summary>
        /// The note's own table amount plus each group's; used in no other total here, as
        /// vlTotalHorasLancadasReal adds these values itself.
        /// </summary>
        public decimal vlTotalFixoTabelaProgressivaRegressiva
        {
            get
            {
                decimal total = 0;
                total += _vlFixoTabelaProgressivaRegressiva == -1 ? 0 : _vlFixoTabelaProgressivaRegressiva;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlFixoTabelaProgressivaRegressiva == -1 ? 0 : grupo.vlFixoTabelaProgressivaRegressiva;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalFixoMensalReal

        /// <summary>
        /// Own value, then every group's, then the client-level monthly amount. Example: own 500,
        /// two groups at 100 and -1, client 250 gives 500+100+0+250 = 850.
        /// </summary>
        public decimal vlTotalFixoMensalReal
        {
            get
            {
                decimal total = 0;
                total += _vlFixoMensalReal == -1 ? 0 : _vlFixoMensalReal;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlFixoMensalReal == -1 ? 0 : grupo.vlFixoMensalReal;
                    }
                }

                total += _vlFixoMensalRealCliente == -1 ? 0 : _vlFixoMensalRealCliente;;
                return total;
            }
        }

        #endregion
        #region vlTotalFixoCombinadoReal

        /// <summary>
        /// Same order as the monthly total: own fixed agreed value, each group's, then the
        /// client-level agreed amount in reais.
        /// </summary>
        public decimal vlTotalFixoCombinadoReal
        {
            get
            {
                decimal total = 0;
                total += _vlFixoCombinadoReal == -1 ? 0 : _vlFixoCombinadoReal;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlFixoCombinadoReal == -1 ? 0 : grupo.vlFixoCombinadoReal;
                    }
                }

                total += _vlFixoCombinadoRealCliente == -1 ? 0 : _vlFixoCombinadoRealCliente;
                return total;
            }
        }

        #endregion
        #region vlTotalResultadoDaCausaReal

        /// <summary>
        /// Own value plus each group's; there is no client-level counterpart for this fee kind.
        /// </summary>
        public decimal vlTotalResultadoDaCausaReal
        {
            get
            {
                decimal total = 0;
                total += _vlResultadoDaCausaReal == -1 ? 0 : _vlResultadoDaCausaReal;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlResultadoDaCausaReal == -1 ? 0 : grupo.vlResultadoDaCausaReal;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalNumeroProcessosReal

        /// <summary>
        /// Own value plus each group's; like the case result total it has no client-level part.
        /// </summary>
        public decimal vlTotalNumeroProcessosReal
        {
            get
            {
                decimal total = 0;
                total += _vlNumeroProcessosReal == -1 ? 0 : _vlNumeroProcessosReal;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlNumeroProcessosReal == -1 ? 0 : grupo.vlNumeroProcessosReal;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalBancoDeHoras

        /// <summary>
        /// The note's own bank plus each group's; vlTotalHorasLancadasReal already includes these,
        /// so this total is for display, not for adding to the grand total.
        /// </summary>
        public decimal vlTotalBancoDeHoras
        {
            get
            {
                decimal total = 0;
                if (vlBancoDeHorasSemReferencia != -1)
                {
                    total += vlBancoDeHorasSemReferencia;
                }

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlBancoDeHoras == -1 ? 0 : grupo.vlBancoDeHoras;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalAdiantamentoReal

        /// <summary>
        /// Own advance plus each group's; vlTotalGeralReal subtracts this, vlTotalBrutoReal does
        /// not.
        /// </summary>
        public decimal vlTotalAdiantamentoReal
        {
            get
            {
                decimal total = 0;
                total += _vlAdiantamentoReal == -1 ? 0 : _vlAdiantamentoReal;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlAdiantamentoReal == -1 ? 0 : grupo.vlAdiantamentoReal;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalCobrancaEventualReal

        /// <summary>
        /// Exists only in reais; the dollar totals have no eventual-charge field, so it never
        /// reaches vlTotalGeralDolar.
        /// </summary>
        public decimal vlTotalCobrancaEventualReal
        {
            get
            {
                decimal total = 0;
                total += _vlCobrancaEventualReal == -1 ? 0 : _vlCobrancaEventualReal;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlCobrancaEventualReal == -1 ? 0 : grupo.vlCobrancaEventualReal;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalGeralReal

        /// <summary>
        /// Adds the six fee totals and subtracts the advance total, so it equals vlTotalBrutoReal
        /// minus vlTotalAdiantamentoReal. Example: hours 1450, monthly 850, others 0, advance 300
        /// gives 2300-300 = 2000. Each read recomputes all seven totals, each walking _Grupos.
        /// </summary>
        public decimal vlTotalGeralReal
        {
            get
            {
                return (vlTotalHorasLancadasReal == -1 ? 0 : vlTotalHorasLancadasReal) +
                    (vlTotalFixoMensalReal == -1 ? 0 : vlTotalFixoMensalReal) +
                    (vlTotalFixoCombinadoReal == -1 ? 0 : vlTotalFixoCombinadoReal) +
                    (vlTotalResultadoDaCausaReal == -1 ? 0 : vlTotalResultadoDaCausaReal) +
                    (vlTotalNumeroProcessosReal == -1 ? 0 : vlTotalNumeroProcessosReal) +
                    (vlTotalCobrancaEventualReal == -1 ? 0 : vlTotalCobrancaEventualReal) -
                    (vlTotalAdiantamentoReal == -1 ? 0 : vlTotalAdiantamentoReal);
            }
        }

        #endregion
        #region vlTotalBrutoReal

        /// <summary>
        /// Same six fee totals as vlTotalGeralReal without the advance subtraction; with the
        /// example there it gives 2300.
        /// </summary>
        public decimal vlTotalBrutoReal
        {
            get
            {
                return (vlTotalHorasLancadasReal == -1 ? 0 : vlTotalHorasLancadasReal) +
                       (vlTotalFixoMensalReal == -1 ? 0 : vlTotalFixoMensalReal) +
                       (vlTotalFixoCombinadoReal == -1 ? 0 : vlTotalFixoCombinadoReal) +
                       (vlTotalResultadoDaCausaReal == -1 ? 0 : vlTotalResultadoDaCausaReal) +
                       (vlTotalNumeroProcessosReal == -1 ? 0 : vlTotalNumeroProcessosReal) +
                       (vlTotalCobrancaEventualReal == -1 ? 0 : vlTotalCobrancaEventualReal);
            }
        }

        #endregion
        #region vlTotalReal

        /// <summary>
        /// Note-level only: ignores groups, client-level amounts, table amount and hours bank, and
        /// subtracts the note's own advance.
        /// </summary>
        public decimal vlTotalReal
        {
            get
            {
                return (_vlHorasLancadasReal == -1 ? 0 : _vlHorasLancadasReal) +
                    (_vlFixoMensalReal == -1 ? 0 : _vlFixoMensalReal) +
                    (_vlFixoCombinadoReal == -1 ? 0 : _vlFixoCombinadoReal) +
                    (_vlResultadoDaCausaReal == -1 ? 0 : _vlResultadoDaCausaReal) +
                    (_vlNumeroProcessosReal == -1 ? 0 : _vlNumeroProcessosReal) +
                    (_vlCobrancaEventualReal == -1 ? 0 : _vlCobrancaEventualReal) -
                    (_vlAdiantamentoReal == -1 ? 0 : _vlAdiantamentoReal);
            }
        }

        #endregion

        #endregion
        #region Totais Dolar

        #region vlTotalHorasLancadasDolar

        /// <summary>
        /// Unlike the real hours total, adds only the hours fields of the note and the groups, with
        /// no table, bank or discount.
        /// </summary>
        public decimal vlTotalHorasLancadasDolar
        {
            get
            {
                decimal total = 0;
                total += _vlHorasLancadasDolar == -1 ? 0 : _vlHorasLancadasDolar;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlHorasLancadasDolar == -1 ? 0 : grupo.vlHorasLancadasDolar;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalFixoMensalDolar

        /// <summary>
        /// Own dollar monthly value, each group's, then the client-level dollar monthly amount, in
        /// the same order as the real version.
        /// </summary>
        public decimal vlTotalFixoMensalDolar
        {
            get
            {
                decimal total = 0;
                total += _vlFixoMensalDolar == -1 ? 0 : _vlFixoMensalDolar;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlFixoMensalDolar == -1 ? 0 : grupo.vlFixoMensalDolar;
                    }
                }

                total += _vlFixoMensalDolarCliente == -1 ? 0 : _vlFixoMensalDolarCliente;
                return total;
            }
        }

        #endregion
        #region vlTotalFixoCombinadoDolar

        /// <summary>
        /// Own dollar agreed value, each group's, then the client-level dollar agreed amount.
        /// </summary>
        public decimal vlTotalFixoCombinadoDolar
        {
            get
            {
                decimal total = 0;
                total += _vlFixoCombinadoDolar == -1 ? 0 : _vlFixoCombinadoDolar;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlFixoCombinadoDolar == -1 ? 0 : grupo.vlFixoCombinadoDolar;
                    }
                }
                total += _vlFixoCombinadoDolarCliente == -1 ? 0 : _vlFixoCombinadoDolarCliente;

                return total;
            }
        }

        #endregion
        #region vlTotalResultadoDaCausaDolar

        public decimal vlTotalResultadoDaCausaDolar
        {
            get
            {
                decimal total = 0;
                total += _vlResultadoDaCausaDolar == -1 ? 0 : _vlResultadoDaCausaDolar;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlResultadoDaCausaDolar == -1 ? 0 : grupo.vlResultadoDaCausaDolar;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalNumeroProcessosDolar

        public decimal vlTotalNumeroProcessosDolar
        {
            get
            {
                decimal total = 0;
                total += _vlNumeroProcessosDolar == -1 ? 0 : _vlNumeroProcessosDolar;

                if (_Grupos != null && _Grupos.Length > 0)
                {
                    foreach (MRptNHGrupo grupo in _Grupos)
                    {
                        total += grupo.vlNumeroProcessosDolar == -1 ? 0 : grupo.vlNumeroProcessosDolar;
                    }
                }
                return total;
            }
        }

        #endregion
        #region vlTotalGeralDolar

        /// <summary>
        /// Sum of the five dollar totals, with no advance or eventual charge. Any positive result
        /// switches DataDaFaturaText to en-US and, when nrVersao is 1, the currency symbol to "US$"
        /// and the culture name to "en-US".
        /// </summary>
        public decimal vlTotalGeralDolar
        {
            get
            {
                return (vlTotalHorasLancadasDolar == -1 ? 0 : vlTotalHorasLancadasDolar) +
                    (vlTotalFixoMensalDolar == -1 ? 0 : vlTotalFixoMensalDolar) +
                    (vlTotalFixoCombinadoDolar == -1 ? 0 : vlTotalFixoCombinadoDolar) +
                    (vlTotalResultadoDaCausaDolar == -1 ? 0 : vlTotalResultadoDaCausaDolar) +
                    (vlTotalNumeroProcessosDolar == -1 ? 0 : vlTotalNumeroProcessosDolar);

            }
        }

        #endregion

        #endregion

        #region ClienteSacadoAjustado

        public string ClienteSacadoAjustado
        {
            get { return _ClienteSacadoAjustado; }
            set { _ClienteSacadoAjustado = value; }
        }

        #endregion
        #region EnderecoAjustado

        public string EnderecoAjustado
        {
            get { return _EnderecoAjustado; }
            set { _EnderecoAjustado = value; }
        }

        #endregion
        #region ContatoAjustado

        public string ContatoAjustado
        {
            get { return _ContatoAjustado; }
            set { _ContatoAjustado = value; }
        }
        #endregion
        #region CNPJCPFAjustado

        public string CNPJCPFAjustado
        {
            get { return _CNPJCPFAjustado; }
            set { _CNPJCPFAjustado = value; }
        }
        #endregion
        #region EscritorioAjustado

        public string EscritorioAjustado
        {
            get { return _EscritorioAjustado; }
            set { _EscritorioAjustado = value; }
        }
        #endregion
        #region CNPJEscritorioAjustado

        public string CNPJEscritorioAjustado
        {
            get { return _CNPJEscritorioAjustado; }
            set { _CNPJEscritorioAjustado = value; }
        }
        #endregion
        #region TipoDeRegistroEscritorio

        string _TipoDeRegistroEscritorio;

        public string TipoDeRegistroEscritorio
        {
            get { return _TipoDeRegistroEscritorio; }
            set { _TipoDeRegistroEscritorio = value; }
        }
        #endregion
        #region CCMEscritorioAjustado

        public string CCMEscritorioAjustado
        {
            get { return _CCMEscritorioAjustado; }
            set { _CCMEscritorioAjustado = value; }
        }

        #endregion
        #region imagem

        public byte[] imagem
        {
            get { return _imagem; }
            set { _imagem = value; }
        }
        #endregion

        #region dtPrimeiraParcela

        /// <summary>
        /// Starts at DateTime.MinValue, so a note with no first instalment date keeps that value.
        /// </summary>
        DateTime _dtPrimeiraParcela = DateTime.MinValue;
        public DateTime dtPrimeiraParcela
        {
            get { return _dtPrimeiraParcela; }
            set { _dtPrimeiraParcela = value; }
        }

        #endregion

        #region nrVersao

        /// <summary>
        /// Starts at 1, which makes SiglaMoedaFaturamento and IdiomaRegionSettingsFaturamento infer
        /// the currency from the dollar total instead of reading nrMoedaFaturamento.
        /// </summary>
        int _nrVersao = 1;
        public int nrVersao
        {
            get { return _nrVersao; }
            set { _nrVersao = value; }
        }

        #endregion

        #region nrMoedaFaturamento
        /// <summary>
        /// Read only by the currency and culture strings, and only when nrVersao is not 1.
        /// </summary>
        Moeda _nrMoedaFaturamento = Moeda.Real;
        public Moeda nrMoedaFaturamento
        {
            get { return _nrMoedaFaturamento; }
            set { _nrMoedaFaturamento = value; }
        }

        #endregion

        #region SiglaMoedaFaturamento
        /// <summary>
        /// Version 1 infers: a dollar total of 0 gives "R$", 0.01 or more gives "US$". Other
        /// versions pass the enum name of nrMoedaFaturamento to BindListObject.Translate against
        /// MoedaSigla, so the explicit currency wins even if dollar amounts exist.
        /// </summary>
        public string SiglaMoedaFaturamento
        {
            get
            {
                if (nrVersao == 1)
                {
                    return (vlTotalGeralDolar > 0 ? "US$" : "R$");
                }

                return BindListObject.Translate(typeof(MoedaSigla), nrMoedaFaturamento.ToString());
            }
        }
        #endregion

        #region IdiomaRegionSettingsFaturamento
        /// <summary>
        /// Mirrors SiglaMoedaFaturamento: version 1 returns "en-US" or "pt-BR" from the dollar
        /// total, other versions translate the currency enum name against MoedaRegionSettings.
        /// </summary>
        public string IdiomaRegionSettingsFaturamento
        {
            get
            {
                if (nrVersao == 1)
                {
                    return (vlTotalGeralDolar > 0 ? "en-US" : "pt-BR");
                }

                return BindListObject.Translate(typeof(MoedaRegionSettings), nrMoedaFaturamento.ToString());
            }
        }
        #endregion

        #region FechamentoClienteFaturamento
        public MMONFechamentoClienteFaturamento FechamentoClienteFaturamento
        {
            get
            {
                return _dadosAuxiliares;
            }
            set
            {
                _dadosAuxiliares = value;
            }
        }
        #endregion

        #region TituloObservacao

        /// <summary>
        /// Splits the comments on the literal "||", with the pipes escaped because the pattern is a
        /// regular expression. Only exactly two parts give a title: "Prazo||Pagar em 30 dias" gives
        /// "Prazo", while text with no separator or with two separators gives null.
        /// </summary>
        public string TituloObservacao
        {
            get
            {
                if (_dadosAuxiliares != null && _dadosAuxiliares.dsComentarios != null)
                {
                    string[] partes = Regex.Split(_dadosAuxiliares.dsComentarios, @"\|\|");
                    if (partes != null && partes.Length == 2)
                        return partes[0];
                }

                return null;
            }
        }

        #endregion TituloObservacao

        #region TextoObservacao

        /// <summary>
        /// Pairs with TituloObservacao: with exactly two parts it returns the second, otherwise the
        /// whole comment text unchanged, so text without a separator appears with no title.
        /// </summary>
        public string TextoObservacao
        {
            get
            {
                if (_dadosAuxiliares != null && _dadosAuxiliares.dsComentarios != null)
                {
                    string[] partes = Regex.Split(_dadosAuxiliares.dsComentarios, @"\|\|");
                    if (partes != null && partes.Length == 2)
                        return partes[1];
                    else
                        return _dadosAuxiliares.dsComentarios;
                }

                return null;
            }
        }

        #endregion

        #region LimitesDoCliente

        public MRptNotaHonorariosLimites LimitesDoCliente
        {
            get { return _limitesDoCliente; }
            set { _limitesDoCliente = value; }
        }

        #endregion

        #region HonorariosPorFuncionario

        /// <summary>
        /// Stored as set; no total in this class reads it.
        /// </summary>
        MRptNotaHonorarioFuncionario[] _honorarioPorFuncionario;
        public MRptNotaHonorarioFuncionario[] HonorariosPorFuncionario
        {
            get { return _honorarioPorFuncionario; }
            set { _honorarioPorFuncionario = value; }
        }

        #endregion

        #region honorariosPorCaso

        /// <summary>
        /// Stored as set and, like the per-employee array, left out of every total here.
        /// </summary>
        MRptNotaHonorarioPorCaso[] _honorarioPorCaso;
        public MRptNotaHonorarioPorCaso[] HonorariosPorCaso
        {
            get { return _honorarioPorCaso; }
            set { _honorarioPorCaso = value; }
        }

        #endregion

        #endregion
    }
}
