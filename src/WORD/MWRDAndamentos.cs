/*
 * Serializable message for a TAndamento row, exposed to Word as the "Andamentos" table with tag
 * Andamento under the MWRDCaso parent. Two left outer joins bring in the author's name and the
 * classification name. The WordColumn attributes describe the filterable columns and their example
 * texts, and DataReference maps properties whose column name differs. Decompor passes the object
 * to Decompositor to build a ResultadoWord.
 */
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.WORD;
using System;
namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// The joins are left outer, so an andamento with no matching author or classification row is
    /// still returned.
    /// </summary>
    [Serializable]
    [DefaultTableName("TAndamento"), Join(typeof(MWRDAndamentos), "cdAutor", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MWRDAutorAndamento), "cdFuncionario"), Join(typeof(MWRDAndamentos), "cdAndamentoClassificacao", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MWRDAndamentoClassificacao), "cdAndamentoClassificacao"), WordTable(dsName = "Andamentos", dsTag = "Andamento", ParentType = typeof(MWRDCaso), geraFiltro = true)]
    public class MWRDAndamentos : IWRDMessage, TORMETO.Framework.IMessage
    {
        private string _texto;

        private string _classificacao;

        private string _autor;

        private DateTime _dtInclusao;

        private bool _manual;

        private SituacaoDeAndamento _situacao;

        private DateTime _dtPublicacao;

        /// <summary>
        /// cdAutor and cdAndamentoClassificacao are the keys used by the two joins declared on the
        /// class.
        /// </summary>
        private int _cdAutor;
        private int _cdAndamentoClassificacao;
        private int _cdAndamento;
        private int _cdProcesso;

        /// <summary>
        /// Read from the dtCompetencia column, filtered by date and formatted year-month-day.
        /// </summary>
        [WordColumn(dsName = "Data da Publicação", dsTag = "DataPublicacao", dsFilterText = "Data da Publicação", FilterType = WordColumnAttribute.FilterMethod.porData, dsExampleText1 = "14/01/2015", dsExampleText2 = "07/12/2012", visivelPorPadrao = true, geraFiltro = true, formatacao = WordColumnAttribute.FormatType.AnoMesDia), DataReference("dtCompetencia")]
        public DateTime dtPublicacao
        {
            get
            {
                return this._dtPublicacao;
            }
            set
            {
                this._dtPublicacao = value;
            }
        }

        [WordColumn(dsName = "Texto", dsTag = "Texto", dsFilterText = "Texto", FilterType = WordColumnAttribute.FilterMethod.porString, dsExampleText1 = @"Homologado por Senteça o Acordo firmado entre as partes. Processo arquivado definitivamente.", dsExampleText2 = "Publicação. \"Manda notificar Banco do Mar S.A., através de seus advogados para tomar (em) ciência do despacho abaixo transcrito: \"Considerando a procuração e o substabelecimento juntados às f. 938/941 e o requerimento de f. 943, concedo vista do sautos, fora de...", visivelPorPadrao = true, geraFiltro = true), DataReference("dsAndamento")]
        public string Texto
        {
            get
            {
                return this._texto;
            }
            set
            {
                this._texto = value;
            }
        }

        /// <summary>
        /// Links each andamento to its parent MWRDCaso row, the ParentType named in WordTable.
        /// </summary>
        [WordParentTableID]
        public int cdProcesso
        {
            get
            {
                return this._cdProcesso;
            }
            set
            {
                this._cdProcesso = value;
            }
        }

        /// <summary>
        /// This row's own identifier in the Word table.
        /// </summary>
        [WordTableID]
        public int cdAndamento
        {
            get
            {
                return this._cdAndamento;
            }
            set
            {
                this._cdAndamento = value;
            }
        }

        /// <summary>
        /// Join key only; it has no WordColumn, so it is not described as a Word column.
        /// </summary>
        public int cdAndamentoClassificacao
        {
            get
            {
                return this._cdAndamentoClassificacao;
            }
            set
            {
                this._cdAndamentoClassificacao = value;
            }
        }

        /// <summary>
        /// Matched against MWRDAutorAndamento.cdFuncionario to fetch the author name.
        /// </summary>
        public int cdAutor
        {
            get
            {
                return this._cdAutor;
            }
            set
            {
                this._cdAutor = value;
            }
        }

        /// <summary>
        /// Stored as a number in nrSituacao and filtered through the SituacaoDeAndamento enum.
        /// </summary>
        [WordColumn(dsName = "Situação", dsTag = "Situacao", dsFilterText = "Situação", FilterType = WordColumnAttribute.FilterMethod.porEnum, EnumType = typeof(SituacaoDeAndamento), dsExampleText1 = "Aprovado", dsExampleText2 = "A Aprovar", geraFiltro = true), DataReference("nrSituacao")]
        public SituacaoDeAndamento Situacao
        {
            get
            {
                return this._situacao;
            }
            set
            {
                this._situacao = value;
            }
        }

        /// <summary>
        /// Read from inManual and used only to derive Tipo.
        /// </summary>
        [DataReference("inManual")]
        public bool Manual
        {
            get
            {
                return this._manual;
            }
            set
            {
                this._manual = value;
            }
        }

        public DateTime dtInclusao
        {
            get
            {
                return this._dtInclusao;
            }
            set
            {
                this._dtInclusao = value;
            }
        }

        /// <summary>
        /// Filled from Nome of the joined MWRDAutorAndamento row, not from a TAndamento column.
        /// </summary>
        [WordColumn(dsName = "Autor", dsTag = "Autor", dsFilterText = "Autor", FilterType = WordColumnAttribute.FilterMethod.porString, dsExampleText1 = "Joana Lima Reis", dsExampleText2 = "Bruno Teixeira Neto", geraFiltro = true), DataReference(typeof(MWRDAutorAndamento), "Nome")]
        public string Autor
        {
            get
            {
                return this._autor;
            }
            set
            {
                this._autor = value;
            }
        }

        /// <summary>
        /// Filled from dsNome of the joined classification row.
        /// </summary>
        [WordColumn(dsName = "Classificação", dsTag = "Classificacao", dsFilterText = "Classificação", FilterType = WordColumnAttribute.FilterMethod.porString, dsExampleText1 = "Publicação", dsExampleText2 = "Acompanhamento Processual", geraFiltro = true), DataReference(typeof(MWRDAndamentoClassificacao), "dsNome")]
        public string Classificacao
        {
            get
            {
                return this._classificacao;
            }
            set
            {
                this._classificacao = value;
            }
        }

        /// <summary>
        /// Computed and read-only, so NoAutoDataLayerFill keeps the data layer from filling it:
        /// Manual true gives TipoAndamento.Manual, false gives Automatico.
        /// </summary>
        [WordColumn(dsName = "Tipo", dsTag = "Tipo", dsFilterText = "Tipo", FilterType = WordColumnAttribute.FilterMethod.porEnum, EnumType = typeof(TipoAndamento), dsExampleText1 = "Manual", dsExampleText2 = "Automático", geraFiltro = true), NoAutoDataLayerFill]
        public TipoAndamento Tipo
        {
            get
            {
                if (this.Manual)
                {
                    return TipoAndamento.Manual;
                }
                return TipoAndamento.Automatico;
            }
        }

        /// <summary>
        /// Hands this instance to a Decompositor typed to this class, which produces the Word
        /// result.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDAndamentos> decompositor = new Decompositor<MWRDAndamentos>();
            return decompositor.Decompor(this);
        }
    }
}
