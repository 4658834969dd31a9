/*
 * Describes a hearing appointment tied to a case, mapped by default to TCompromissoAudiencia and
 * declared as a Word table whose parent is MWRDCaso. Two inner joins attach functionary types,
 * each on cdFuncionario: cdResponsavelRealizacao to MWRDExecutorCompromisso, and cdResponsavel to
 * MWRDDeleganteCompromisso. The Executor and Delegante names are drawn from the Nome column of the
 * matching joined type. Other values come from the appointment's own columns through
 * single-argument DataReference, and Decompor turns the filled object into a ResultadoWord.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Audiências que fazem parte ou de um Caso ou do Assunto Jurídico do CRM
    /// </summary>
    [Serializable]
    [DefaultTableName("TCompromissoAudiencia")]
    [WordTable(dsName = "Audiência", dsTag = "CompromissoAudiencia", ParentType = typeof(MWRDCaso), geraFiltro = true)]
    [Join(typeof(MWRDCompromissoAudiencia), "cdResponsavelRealizacao", JoinType.Inner, typeof(MWRDExecutorCompromisso), "cdFuncionario")]
    [Join(typeof(MWRDCompromissoAudiencia), "cdResponsavel", JoinType.Inner, typeof(MWRDDeleganteCompromisso), "cdFuncionario")]
    public class MWRDCompromissoAudiencia : IWRDMessage
    {
        private string _executor;
        private string _delegante;
        private DateTime _data;
        /// <summary>
        /// SituacaoDeCompromissoAudiencia is the type given as EnumType to the porEnum filter on
        /// Status.
        /// </summary>
        private SituacaoDeCompromissoAudiencia _status;
        private string _assunto;
        private int _cdProcesso;
        /// <summary>
        /// The two responsible ids are kept separate because each one keys its own join: one to the
        /// executor type, one to the delegante type.
        /// </summary>
        private int _cdResponsavel;
        private int _cdResponsavelRealizacao;
        private int _cdCompromissoAudiencia;
        private string _observacao;

        /// <summary>
        /// Data do Compromisso
        /// </summary>
        [WordColumn(dsName = "Data", dsTag = "Data", dsFilterText = "Data", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "26/07/2014", dsExampleText2 = "01/03/2015", visivelPorPadrao = true, formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        [DataReference("dtAtividade")]
        public DateTime Data
        {
            set
            {
                // Filled from dtAtividade; the stored DateTime is returned unchanged, with the
                // AnoMesDia formatting left to whatever reads the attribute.
                _data = value;
            }
            get
            {
                return _data;
            }
        }

        /// <summary>
        /// Assunto do Compromisso
        /// </summary>
        [WordColumn(dsName = "Assunto", dsTag = "Assunto", dsFilterText = "Assunto", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Audiência de Conciliação", dsExampleText2 = "Audiência Preliminar", visivelPorPadrao=true)]
        [DataReference("dsAssunto")]
        public string Assunto
        {
            set
            {
                _assunto = value;
            }
            get
            {
                return _assunto;
            }
        }


        /// <summary>
        /// id da audiência
        /// </summary>
        [WordTableID]
        public int cdCompromissoAudiencia
        {
            set
            {
                // Marked WordTableID, identifying this hearing row for Word.
                _cdCompromissoAudiencia = value;
            }
            get
            {
                return _cdCompromissoAudiencia;
            }
        }

        /// <summary>
        /// Executor da Audiência
        /// </summary>
        [WordColumn(dsName = "Executor", dsTag = "Executor", dsFilterText = "Executor", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Rafael Gomes Vieira", dsExampleText2 = "Clara Antunes Freitas")]
        [DataReference(typeof(MWRDExecutorCompromisso), "Nome")]
        public string Executor
        {
            set
            {
                // Taken from Nome of MWRDExecutorCompromisso, reached by joining
                // cdResponsavelRealizacao to its cdFuncionario.
                _executor = value;
            }
            get
            {
                return _executor;
            }
        }

        /// <summary>
        /// Delegante da Audiência.
        /// </summary>
        [WordColumn(dsName = "Delegante", dsTag = "Delegante", dsFilterText = "Delegante", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Bianca Moura Reis", dsExampleText2 = "Marcos Tavares Lopes")]
        [DataReference(typeof(MWRDDeleganteCompromisso), "Nome")]
        public string Delegante
        {
            set
            {
                // Taken from Nome of MWRDDeleganteCompromisso, reached through cdResponsavel;
                // swapping the two responsible ids would swap the names shown as executor and
                // delegante.
                _delegante = value;
            }
            get
            {
                return _delegante;
            }
        }

        /// <summary>
        /// Status da Audiência
        /// </summary>
        [WordColumn(dsName = "Status", dsTag = "Status", dsFilterText = "Status", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Realizada", dsExampleText2 = "Agendada", EnumType = typeof(SituacaoDeCompromissoAudiencia))]
        [DataReference("nrSituacao")]
        public SituacaoDeCompromissoAudiencia Status
        {
            set
            {
                // Filled from the nrSituacao column of the appointment itself.
                _status = value;
            }
            get
            {
                return _status;
            }
        }

        /// <summary>
        /// Filled from the dsDescricao column, so the text Word shows as Observação is the
        /// appointment's description field.
        /// </summary>
        [WordColumn(dsName="Observação", dsTag="Observacao", dsFilterText="Observação", FilterType=WordColumnAttribute.FilterMethod.porString, geraFiltro=true, dsExampleText1="", dsExampleText2="")]
        [DataReference("dsDescricao")]
        public string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// Has no WordColumn; this id serves as the join key for the executor name and is not
        /// marked as a Word column.
        /// </summary>
        public int cdResponsavelRealizacao
        {
            set
            {
                _cdResponsavelRealizacao = value;
            }
            get
            {
                return _cdResponsavelRealizacao;
            }
        }

        /// <summary>
        /// Has no WordColumn; this id serves as the join key for the delegante name and is not
        /// marked as a Word column.
        /// </summary>
        public int cdResponsavel
        {
            set
            {
                _cdResponsavel = value;
            }
            get
            {
                return _cdResponsavel;
            }
        }

        /// <summary>
        /// Id do Caso
        /// </summary>
        [WordParentTableID]
        public int cdProcesso
        {
            set
            {
                // Marked WordParentTableID; links the hearing to the MWRDCaso parent named in
                // WordTable.
                _cdProcesso = value;
            }
            get
            {
                return _cdProcesso;
            }
        }

        /// <summary>
        /// Retorna uma lista do tipo ResultadoWord que contém os valores presentes no objeto.
        /// </summary>
        public ResultadoWord Decompor()
        {
            // A new Decompositor typed to this class is created per call; the ResultadoWord it
            // builds is returned unchanged.
            Decompositor<MWRDCompromissoAudiencia> d = new Decompositor<MWRDCompromissoAudiencia>();
            return d.Decompor(this);
        }
    }
}
