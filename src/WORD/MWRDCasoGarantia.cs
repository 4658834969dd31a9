/*
 * Describes one guarantee linked to a case. The class is serializable, mapped by default to the
 * TProcessoGarantia table, and inner-joined to MWRDGarantia on cdGarantia. Of the joined columns,
 * only Nome is drawn through DataReference. Every property is a plain field wrapper, and the five
 * fields shown in Word carry WordColumn metadata: label, tag, filter method, sample texts and
 * formatting. cdGarantia and cdProcesso carry the row id and parent-row id markers. Decompor hands
 * the filled instance to a Decompositor and returns its ResultadoWord, so the properties must be
 * set before it is called.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Associação das Garantias ao Processo.
    /// </summary>
    [Serializable]
    [DefaultTableName("TProcessoGarantia")]
    [Join(typeof(MWRDCasoGarantia), "cdGarantia", JoinType.Inner, typeof(MWRDGarantia), "cdGarantia")]
    public class MWRDCasoGarantia
    {
        
        private int _cdProcesso;
        private int _cdGarantia;
        /// <summary>
        /// DateTime fields hold DateTime.MinValue until set, so an unfilled date still yields a
        /// value rather than null.
        /// </summary>
        private DateTime _dtDeposito;
        private string _observacao;
        /// <summary>
        /// A decimal field starts at 0 until set, so an unfilled amount reads as zero rather than
        /// as missing.
        /// </summary>
        private decimal _vlValorAtualizado;
        private DateTime _dtUltimaAtualizacao;
        private string _nome;
        /// <summary>
        /// Moeda is the type given as EnumType to the porEnum filter on nrMoeda.
        /// </summary>
        private Moeda _nrMoeda;

        /// <summary>
        /// Nome da Garantia
        /// </summary>
        [WordColumn(dsName = "Nome", dsTag = "Nome", dsFilterText = "Nome", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Hipoteca", dsExampleText2 = "Penhora")]
        [DataReference(typeof(MWRDGarantia), "Nome")]
        public string Nome
        {
            // Filled from the Nome column of MWRDGarantia, reached through the class-level inner
            // join, not from a TProcessoGarantia column.
            get { return _nome; }
            set { _nome = value; }
        }

        /// <summary>
        /// Data da última atualização do valor da garantia
        /// </summary>
        [WordColumn(dsName = "Data da Última Atualização", dsTag = "DataAtualizacao", dsFilterText = "Data da Última Atualização", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "15/01/2015", dsExampleText2 = "23/02/2015", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        public DateTime DtUltimaAtualizacao
        {
            // No formatting happens here: the getter returns the stored DateTime unchanged, and
            // the AnoMesDia value in the attribute is left to whatever reads the metadata.
            get { return _dtUltimaAtualizacao; }
            set { _dtUltimaAtualizacao = value; }
        }

        /// <summary>
        /// Valor da Garantia
        /// </summary>
        [WordColumn(dsName = "Valor Atualizado", dsTag = "ValorAtualizado", dsFilterText = "Valor Atualizado", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "110358.70", dsExampleText2 = "56763.41", numericType = TipoNumerico.Decimal)]
        public decimal VlValorAtualizado
        {
            // Decimal keeps the amount exact, so 110358.70 stays 110358.70 with no binary
            // rounding; the numericType Decimal in the attribute matches this field type.
            get { return _vlValorAtualizado; }
            set { _vlValorAtualizado = value; }
        }

        /// <summary>
        /// Observações sobre a Garantia
        /// </summary>
        [WordColumn(dsName="Observação", dsTag="Observacao", dsFilterText="Observação", FilterType=WordColumnAttribute.FilterMethod.porString, geraFiltro=true, dsExampleText1="Hipoteca sobre bens imóveis do réu.", dsExampleText2="Ementa:\u00A0MANDADO DE SEGURANÇA. DIREITO PRIVADO NÃO ESPECIFICADO. AÇÃO MONITÓRIA. EXECUÇÃO DE AÇÃO MONITÓRIA. PROCESSUAL CIVIL.\u00A0DECISÃO\u00A0JUDICIAL\u00A0QUE\u00A0DETERMINA\u00A0APENHORA\u00A0DE\u00A0BENS,\u00A0RESTRIÇÃO A CIRCULAÇÃO DE VEÍCULOS E CONSTRIÇÃO JUJDICIAL DE FATURAMENTO DE EMPRESA. UTILIZAÇÃO DO MANDADO DE SEGURANÇA COMO SUCEDÂNEO RECURSAL. ART. 5º DA LEI Nº 12.016 /09. INÉPCIA DA INICIAL")]
        public string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// Data em que foi realizado o depósito da Garantia no Processo
        /// </summary>
        [WordColumn(dsName = "Data de Depósito", dsTag = "DataDeposito", dsFilterText = "Data de Depósito", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "20/06/2013", dsExampleText2 = "08/09/2010", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        public DateTime DtDeposito
        {
            get { return _dtDeposito; }
            set { _dtDeposito = value; }
        }

        /// <summary>
        /// Indica a Moeda da cotação da Garantia
        /// </summary>
        [WordColumn(dsName = "Moeda", dsTag = "Moeda", dsFilterText = "Moeda", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Real", dsExampleText2 = "Euro", EnumType = typeof(Moeda))]
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        /// <summary>
        /// Id da Garantia
        /// </summary>
        [WordTableID]
        public int cdGarantia
        {
            // Marked WordTableID, and also the key named in the class-level Join against
            // MWRDGarantia.cdGarantia, so its value decides which guarantee Nome comes from.
            set { _cdGarantia = value; }
            get { return _cdGarantia; }
        }

        /// <summary>
        /// Id do Processo
        /// </summary>
        [WordParentTableID]
        public int cdProcesso
        {
            // Marked WordParentTableID; holds the case id that ties this guarantee row to its
            // case.
            set { _cdProcesso = value; }
            get { return _cdProcesso; }
        }

        /// <summary>
        /// Retorna uma lista de ResultadoWord
        /// </summary>
        public ResultadoWord Decompor()
        {
            // A new Decompositor is created on each call and given this instance; nothing from it
            // is kept on the object, and the ResultadoWord is returned as is.
            Decompositor<MWRDCasoGarantia> d = new Decompositor<MWRDCasoGarantia>();
            return d.Decompor(this);
        }
    }
}
