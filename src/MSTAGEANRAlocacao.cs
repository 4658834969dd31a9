/*
 * Carries one record mapped by default to table TSTAGEANRAlocacao, holding ids and display names
 * for several linked records, two decimal amounts, several rule and origin enum codes, a
 * competence number and two dates. It has no methods, and the only key-marked member is notUsedId.
 * Unlike the other record classes here, it is not marked Serializable.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.LawOffice.Messages.Attributes;
    using System;

    [DefaultTableName("TSTAGEANRAlocacao")]
    public class MSTAGEANRAlocacao : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Backed members start at None for enums, int.MinValue for ints and decimal.MinValue for
        /// the two amounts, so unset values differ from a real 0 or a real enum member.
        /// </summary>
        private TipoDeRegraDeCobranca _tipoDeRegraUsada = TipoDeRegraDeCobranca.None;
        private int _idLancamentoOrigem = int.MinValue;
        private int _idCategoria = int.MinValue;
        private int _idCategoriaPai = int.MinValue;
        private int _idArea = int.MinValue;
        private decimal _vlAlocacao = decimal.MinValue;
        private TipoCliente _nrTipoPessoaAlocacao = TipoCliente.None;
        private TipoDeOrigem _nrOrigemLancamento = TipoDeOrigem.None;
        private int _NrCompetencia = int.MinValue;
        private int _notUsedId = int.MinValue;
        private TipoDeRegraANR _TipoRegraANR = TipoDeRegraANR.None;
        private int _cdCentroCusto = int.MinValue;
        private int _IdNota = int.MinValue;
        private int _IdCaso = int.MinValue;
        private int _cdANRCalculo = int.MinValue;
        private int _cdFaturamentoParcelasCC = int.MinValue;
        private decimal _vlLancamentoOrigem = decimal.MinValue;

        public TipoDeRegraDeCobranca TipoDeRegraUsada
        {
            get { return _tipoDeRegraUsada; }
            set { _tipoDeRegraUsada = value; }
        }

        public int IdLancamentoOrigem
        {
            get { return _idLancamentoOrigem; }
            set { _idLancamentoOrigem = value; }
        }

        public int IdCategoria
        {
            get { return _idCategoria; }
            set { _idCategoria = value; }
        }

        public int IdCategoriaPai
        {
            get { return _idCategoriaPai; }
            set { _idCategoriaPai = value; }
        }

        public int IdArea
        {
            get { return _idArea; }
            set { _idArea = value; }
        }

        /// <summary>
        /// VlAlocacao and vlLancamentoOrigem are set independently; the class computes neither from
        /// the other.
        /// </summary>
        public decimal VlAlocacao
        {
            get { return _vlAlocacao; }
            set { _vlAlocacao = value; }
        }

        public TipoCliente NrTipoPessoaAlocacao
        {
            get { return _nrTipoPessoaAlocacao; }
            set { _nrTipoPessoaAlocacao = value; }
        }

        /// <summary>
        /// The auto-properties get plain defaults instead: null for strings, DateTime.MinValue for
        /// dtRegistro and dtPagamento, false for IsCorrecaoDeEstorno and 0 for IdRegraCobranca. A 0
        /// in IdRegraCobranca may therefore mean unset, unlike in IdCategoria or IdArea.
        /// </summary>
        public string Categoria { get; set; }

        public String CategoriaPai { get; set; }

        public int cdCentroCusto
        {
            get { return _cdCentroCusto; }
            set { _cdCentroCusto = value; }
        }

        public string dsCentroCusto { get; set; }

        public String Area { get; set; }

        public TipoDeOrigem NrOrigemLancamento
        {
            get { return _nrOrigemLancamento; }
            set { _nrOrigemLancamento = value; }
        }

        public int NrCompetencia
        {
            get { return _NrCompetencia; }
            set { _NrCompetencia = value; }
        }

        public DateTime dtRegistro { get; set; }

        public TipoDeRegraANR TipoRegraANR
        {
            get { return _TipoRegraANR; }
            set { _TipoRegraANR = value; }
        }

        public int IdNota
        {
            get { return _IdNota; }
            set { _IdNota = value; }
        }

        public int IdCaso
        {
            get { return _IdCaso; }
            set { _IdCaso = value; }
        }

        public int cdANRCalculo
        {
            get { return _cdANRCalculo; }
            set { _cdANRCalculo = value; }
        }

        public bool IsCorrecaoDeEstorno { get; set; }

        public int cdFaturamentoParcelasCC
        {
            get { return _cdFaturamentoParcelasCC; }
            set { _cdFaturamentoParcelasCC = value; }
        }

        public DateTime dtPagamento { get; set; }

        public decimal vlLancamentoOrigem
        {
            get { return _vlLancamentoOrigem; }
            set { _vlLancamentoOrigem = value; }
        }

        public int IdRegraCobranca { get; set; }

        /// <summary>
        /// Carries the PrimaryKey and Identity markers; no member in this class reads it or derives
        /// anything from it.
        /// </summary>
        [PrimaryKey, Identity]
        public int notUsedId
        {
            get { return _notUsedId; }
            set { _notUsedId = value; }
        }

    }

}
