/*
 * Holds the data for one element of ParametrosDasNotas, together with its list of Adiantamentos.
 * The scalar properties carry ColumnAttributes and start at MinValue sentinels.
 * xmlAdiantamentoDetalhes holds raw XML. ProcessXmlAdiantamentoDetalhes must parse it into
 * Adiantamentos before any total is read. It converts each entry's vlLancamento by its vlCotacao
 * and drops repeated cdAdiantamento values using MFATExecutaGeracaoNotasAdiantamentosComparer. The
 * vlTotal, vlDiferenca and vlAdiantamento properties are recomputed from Adiantamentos on every
 * read, and each returns 0 while the array is null or empty.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Objeto MFATExecutaGeracaoNotasAdiantamentosComparer
    /// </summary>
    [Serializable()]
    public class MFATExecutaGeracaoNotasAdiantamentosComparer : IEqualityComparer<MFATExecutaGeracaoNotasAdiantamentos>
    {
        /// <summary>
        /// Two entries count as equal when their cdAdiantamento values match, and no other field is
        /// compared. A null argument throws NullReferenceException.
        /// </summary>
        public bool Equals(MFATExecutaGeracaoNotasAdiantamentos x, MFATExecutaGeracaoNotasAdiantamentos y)
        {
            return x.cdAdiantamento == y.cdAdiantamento;
        }

        /// <summary>
        /// Returns the comparer's own hash instead of one derived from obj. Every item therefore
        /// gets the same hash within one comparer instance, and Distinct decides duplicates through
        /// Equals alone.
        /// </summary>
        public int GetHashCode(MFATExecutaGeracaoNotasAdiantamentos obj)
        {
            return this.GetHashCode();
        }
    }

    /// <summary>
    /// Objeto MFATExecutaGeracaoNotasPreview para trabalhar com a visualização de impressão das notas
    /// </summary>
    [Serializable()]
    public class MFATExecutaGeracaoNotasPreview : TORMETO.Framework.IMessage
    {
        #region Propriedades

        /// <summary>
        /// Propriedade dsPagador.
        /// </summary>
        private string _dsPagador;

        /// <summary>
        /// Propriedade dsCliente.
        /// </summary>
        private string _dsCliente;

        /// <summary>
        /// Propriedade dsGrupoImposto.
        /// </summary>
        private string _dsGrupoImposto;

        /// <summary>
        /// Propriedade dsMoeda.
        /// </summary>
        private string _dsMoeda;

        /// <summary>
        /// Propriedade dsFormaPagamento.
        /// </summary>
        private string _dsFormaPagamento;
        
        /// <summary>
        /// Propriedade cdFaturamentoResumo.
        /// </summary>
        private int _cdFaturamentoResumo = int.MinValue;
        
        /// <summary>
        /// Propriedade vlBruto.
        /// </summary>
        private decimal _vlBruto = decimal.MinValue;

        /// <summary>
        /// Propriedade vlPctParticipacao.
        /// </summary>
        private decimal _vlPctParticipacao = decimal.MinValue;
        
        /// <summary>
        /// Propriedade cdModeloCorpoNota.
        /// </summary>
        private int _cdModeloCorpoNota = int.MinValue;

        /// <summary>
        /// Propriedade dsChaveNota.
        /// </summary>
        private string _dsChaveNota;

        /// <summary>
        /// Propriedade nrQtdeParcelas.
        /// </summary>
        private int _nrQtdeParcelas = int.MinValue;

        /// <summary>
        /// Propriedade dtVencimento.
        /// </summary>
        private DateTime _dtVencimento = DateTime.MinValue;

        /// <summary>
        /// Propriedade inPagadorEstrangeiro.
        /// </summary>
        private bool _inPagadorEstrangeiro;

        /// <summary>
        /// Propriedade xmlAdiantamentoDetalhes.
        /// </summary>
        private string _xmlAdiantamentoDetalhes;

        /// <summary>
        /// Propriedade cdGrupoImposto.
        /// </summary>
        private int _cdGrupoImposto = int.MinValue;

        /// <summary>
        /// Propriedade cdMoeda.
        /// </summary>
        private int _cdMoeda = int.MinValue;

        /// <summary>
        /// Propriedade cdFormaPagamento.
        /// </summary>
        private int _cdFormaPagamento = int.MinValue;

        /// <summary>
        /// Propriedade cdCliente.
        /// </summary>
        private int _cdCliente = int.MinValue;

        /// <summary>
        /// Propriedade cdPagador.
        /// </summary>
        private int _cdPagador = int.MinValue;

        /// <summary>
        /// Propriedade cdCidade.
        /// </summary>
        private int _cdCidade = int.MinValue;

        /// <summary>
        /// Propriedade cdCodigoDeServicoISS.
        /// </summary>
        private int _cdCodigoDeServicoISS = int.MinValue;

        /// <summary>
        /// Propriedade cdSituacaoDeTributacao.
        /// </summary>
        private int _cdSituacaoDeTributacao = int.MinValue;

        /// <summary>
        /// Propriedade Adiantamentos.
        /// </summary>
        private MFATExecutaGeracaoNotasAdiantamentos[] _adiantamentos;

        /// <summary>
        /// Propriedade cdCidade.
        /// </summary>
        [ColumnAttributes(nameof(cdCidade), typeof(int), false)]
        public int cdCidade
        {
            // Like every int property here, this reads int.MinValue until assigned, so a check for
            // 0 does not detect an unassigned value.
            get { return this._cdCidade; }
            set { this._cdCidade = value; }
        }

        /// <summary>
        /// Propriedade dsPagador.
        /// </summary>
        [ColumnAttributes(nameof(dsPagador), typeof(string), false)]
        public string dsPagador
        {
            // Null until assigned, as is every string property in this type.
            get { return this._dsPagador; }
            set { this._dsPagador = value; }
        }

        /// <summary>
        /// Propriedade cdPagador.
        /// </summary>
        [ColumnAttributes(nameof(cdPagador), typeof(int), false)]
        public int cdPagador
        {
            get { return this._cdPagador; }
            set { this._cdPagador = value; }
        }

        /// <summary>
        /// Propriedade dsCliente.
        /// </summary>
        [ColumnAttributes(nameof(dsCliente), typeof(string), false)]
        public string dsCliente
        {
            get { return this._dsCliente; }
            set { this._dsCliente = value; }
        }

        /// <summary>
        /// Propriedade cdCliente.
        /// </summary>
        [ColumnAttributes(nameof(cdCliente), typeof(int), false)]
        public int cdCliente
        {
            get { return this._cdCliente; }
            set { this._cdCliente = value; }
        }

        /// <summary>
        /// Propriedade dsGrupoImposto.
        /// </summary>
        [ColumnAttributes(nameof(dsGrupoImposto), typeof(string), false)]
        public string dsGrupoImposto
        {
            get { return this._dsGrupoImposto; }
            set { this._dsGrupoImposto = value; }
        }

        /// <summary>
        /// Propriedade cdGrupoImposto.
        /// </summary>
        [ColumnAttributes(nameof(cdGrupoImposto), typeof(int), false)]
        public int cdGrupoImposto
        {
            get { return this._cdGrupoImposto; }
            set { this._cdGrupoImposto = value; }
        }

        /// <summary>
        /// Propriedade dsMoeda.
        /// </summary>
        [ColumnAttributes(nameof(dsMoeda), typeof(string), false)]
        public string dsMoeda
        {
            get { return this._dsMoeda; }
            set { this._dsMoeda = value; }
        }

        /// <summary>
        /// Propriedade cdMoeda.
        /// </summary>
        [ColumnAttributes(nameof(cdMoeda), typeof(int), false)]
        public int cdMoeda
        {
            get { return this._cdMoeda; }
            set { this._cdMoeda = value; }
        }

        /// <summary>
        /// Propriedade cdFormaPagamento.
        /// </summary>
        [ColumnAttributes(nameof(cdFormaPagamento), typeof(int), false)]
        public int cdFormaPagamento
        {
            get { return this._cdFormaPagamento; }
            set { this._cdFormaPagamento = value; }
        }

        /// <summary>
        /// Propriedade dsFormaPagamento.
        /// </summary>
        [ColumnAttributes(nameof(dsFormaPagamento), typeof(string), false)]
        public string dsFormaPagamento
        {
            get { return this._dsFormaPagamento; }
            set { this._dsFormaPagamento = value; }
        }

        /// <summary>
        /// Propriedade dsChaveNota.
        /// </summary>
        [ColumnAttributes(nameof(dsChaveNota), typeof(string), false)]
        public string dsChaveNota
        {
            get { return this._dsChaveNota; }
            set { this._dsChaveNota = value; }
        }

        /// <summary>
        /// Propriedade cdFaturamentoResumo.
        /// </summary>
        [ColumnAttributes(nameof(cdFaturamentoResumo), typeof(int), false)]
        public int cdFaturamentoResumo
        {
            get { return this._cdFaturamentoResumo; }
            set { this._cdFaturamentoResumo = value; }
        }

        /// <summary>
        /// Propriedade vlBruto.
        /// </summary>
        [ColumnAttributes(nameof(vlBruto), typeof(decimal), false)]
        public decimal vlBruto
        {
            // Starts at decimal.MinValue rather than 0, and vlPctParticipacao does the same.
            // Nothing here checks their range.
            get { return this._vlBruto; }
            set { this._vlBruto = value; }
        }

        /// <summary>
        /// Propriedade vlPctParticipacao.
        /// </summary>
        [ColumnAttributes(nameof(vlPctParticipacao), typeof(decimal), false)]
        public decimal vlPctParticipacao
        {
            get { return this._vlPctParticipacao; }
            set { this._vlPctParticipacao = value; }
        }

        /// <summary>
        /// Propriedade cdModeloCorpoNota.
        /// </summary>
        [ColumnAttributes(nameof(cdModeloCorpoNota), typeof(int), false)]
        public int cdModeloCorpoNota
        {
            get { return this._cdModeloCorpoNota; }
            set { this._cdModeloCorpoNota = value; }
        }

        /// <summary>
        /// Propriedade nrQtdeParcelas.
        /// </summary>
        [ColumnAttributes(nameof(nrQtdeParcelas), typeof(int), false)]
        public int nrQtdeParcelas
        {
            // Reads int.MinValue until assigned. No lower or upper bound is checked here.
            get { return this._nrQtdeParcelas; }
            set { this._nrQtdeParcelas = value; }
        }

        /// <summary>
        /// Propriedade dtVencimento.
        /// </summary>
        [ColumnAttributes(nameof(dtVencimento), typeof(DateTime), false)]
        public DateTime dtVencimento
        {
            // Reads DateTime.MinValue until assigned.
            get { return this._dtVencimento; }
            set { this._dtVencimento = value; }
        }

        /// <summary>
        /// Propriedade inPagadorEstrangeiro.
        /// </summary>
        [ColumnAttributes(nameof(inPagadorEstrangeiro), typeof(bool), false)]
        public bool inPagadorEstrangeiro
        {
            // A plain bool with no sentinel, so an unset value reads false.
            get { return this._inPagadorEstrangeiro; }
            set { this._inPagadorEstrangeiro = value; }
        }

        /// <summary>
        /// Metodo para processar o XML com os detalhes do adiantamento.
        /// </summary>
        public void ProcessXmlAdiantamentoDetalhes()
        {
            // A null or empty string sets Adiantamentos to null, discarding any array assigned
            // earlier.
            if (!string.IsNullOrEmpty(xmlAdiantamentoDetalhes))
            {
                var adiantamentosColecaoDetalhes = MessageHelper.XMLDesserialize<MFATExecutaGeracaoNotasAdiantamentosCollection>(xmlAdiantamentoDetalhes);
                // A null result, or a result with a null list, also sets Adiantamentos to null.
                if (adiantamentosColecaoDetalhes != null && adiantamentosColecaoDetalhes.Adiantamentos != null)
                {
                    if (adiantamentosColecaoDetalhes.Adiantamentos.Count > 0)
                    {
                        foreach (var adiantamentosColecao in adiantamentosColecaoDetalhes.Adiantamentos)
                        {
                            // vlLancamento divided by vlCotacao, rounded to two places.
                            // Decimal.Round rounds halves to even, so 100 / 3 gives 33.33 and a
                            // quotient of exactly 0.125 gives 0.12. A zero vlCotacao throws
                            // DivideByZeroException. The assignment below is then never reached,
                            // so Adiantamentos keeps its previous value.
                            adiantamentosColecao.vlLancamentoNaMoeda = Decimal.Round(adiantamentosColecao.vlLancamento / adiantamentosColecao.vlCotacao, 2);
                        }
                    }
                    // Rounding has already run on every entry, duplicates included. Distinct then
                    // keeps the first entry for each cdAdiantamento in document order, so entries
                    // with codes 1, 2, 1 become the first two. An empty list gives an empty array,
                    // not null.
                    Adiantamentos = adiantamentosColecaoDetalhes.Adiantamentos.Distinct(new MFATExecutaGeracaoNotasAdiantamentosComparer()).ToArray();
                }
                else
                {
                    Adiantamentos = null;
                }
            }
            else
            {
                Adiantamentos = null;
            }
        }

        /// <summary>
        /// Propriedade xmlAdiantamentoDetalhes
        /// </summary>
        [ColumnAttributes(nameof(xmlAdiantamentoDetalhes), typeof(string), false)]
        public string xmlAdiantamentoDetalhes
        {
            // Setting this does not refresh Adiantamentos. ProcessXmlAdiantamentoDetalhes has to
            // be called again after a change.
            get { return this._xmlAdiantamentoDetalhes; }
            set { this._xmlAdiantamentoDetalhes = value; }
        }

        /// <summary>
        /// These flags and vlDesconto are marked NoAutoDataLayerFill, unlike the ColumnAttributes
        /// properties. The three bools read false and vlDesconto reads null until set.
        /// </summary>
        [NoAutoDataLayerFillAttribute]
        public bool inImprimirNota { get; set; }

        [NoAutoDataLayerFillAttribute]
        public bool inGerarNumeracao { get; set; }

        [NoAutoDataLayerFillAttribute]
        public bool inGerarBoleto { get; set; }

        [NoAutoDataLayerFillAttribute]
        public decimal? vlDesconto { get; set; }

        /// <summary>
        /// Sums vlLancamentoNaMoedaOriginal over Adiantamentos, with each value passed through
        /// ZeroIfMinValue. A null array gives 0 because the lifted comparison null &gt; 0 is false,
        /// and an empty array gives 0 as well.
        /// </summary>
        [NoAutoDataLayerFillAttribute]
        public decimal vlTotalAdiantamentosAplicaveis => Adiantamentos?.Count() > 0 ? Adiantamentos.Sum(x => x.vlLancamentoNaMoedaOriginal.ZeroIfMinValue()) : 0;

        /// <summary>
        /// Same pattern over vlLancamentoNaMoeda, the rounded value that
        /// ProcessXmlAdiantamentoDetalhes fills in for each entry.
        /// </summary>
        [NoAutoDataLayerFillAttribute]
        public decimal vlTotalAdiantamentosADescontar => Adiantamentos?.Count() > 0 ? Adiantamentos.Sum(x => x.vlLancamentoNaMoeda.ZeroIfMinValue()) : 0;

        /// <summary>
        /// vlTotalAdiantamentosAplicaveis minus vlTotalAdiantamentosADescontar, both recomputed on
        /// this read. For example, original values 100 and 50 with vlLancamentoNaMoeda 90 and 45
        /// give 150 - 135 = 15, when ZeroIfMinValue returns those values as they are.
        /// </summary>
        [NoAutoDataLayerFillAttribute]
        public decimal vlDiferencaAplicavelDescontar => Adiantamentos?.Count() > 0 ? vlTotalAdiantamentosAplicaveis - vlTotalAdiantamentosADescontar : 0;

        [NoAutoDataLayerFillAttribute]
        public decimal? vlAdiantamento
        {
            get
            {
                // A null Adiantamentos makes Count() null, GetValueOrDefault turns that into 0,
                // and the property returns 0. An empty array returns 0 too.
                if ((Adiantamentos?.Count()).GetValueOrDefault() <= 0)
                {
                    return 0;
                }

                // Unlike vlTotalAdiantamentosADescontar, this sums vlLancamentoNaMoeda without
                // ZeroIfMinValue. Any exception raised during the sum, such as an
                // OverflowException, is caught and reported as 0.
                try
                {
                    return Adiantamentos.Sum(x => x.vlLancamentoNaMoeda);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// XmlElement writes each array item as its own Adiantamentos element when the type is
        /// serialized. Assigning this directly bypasses the rounding and de-duplication done in
        /// ProcessXmlAdiantamentoDetalhes.
        /// </summary>
        [NoAutoDataLayerFillAttribute]
        [XmlElement("Adiantamentos")]
        public MFATExecutaGeracaoNotasAdiantamentos[] Adiantamentos
        {
            get { return this._adiantamentos; }
            set { this._adiantamentos = value; }
        }

        /// <summary>
        /// Propriedade cdCodigoDeServicoISS.
        /// </summary>
        [ColumnAttributes(nameof(cdCodigoDeServicoISS), typeof(int), false)]
        public int cdCodigoDeServicoISS
        {
            // Reads int.MinValue until assigned, as does cdSituacaoDeTributacao.
            get { return this._cdCodigoDeServicoISS; }
            set { this._cdCodigoDeServicoISS = value; }
        }

        /// <summary>
        /// Propriedade cdSituacaoDeTributacao.
        /// </summary>
        [ColumnAttributes(nameof(cdSituacaoDeTributacao), typeof(int), false)]
        public int cdSituacaoDeTributacao
        {
            get { return this._cdSituacaoDeTributacao; }
            set { this._cdSituacaoDeTributacao = value; }
        }

        #endregion
    }
}
