/*
 * Describes an external activity for Word merging, read from table TAtividadeExterna and nested
 * under MWRDCaso. Date, subject, status and note come from the table's own columns, named in
 * DataReference without a type. The executor and delegante names come from two inner joins on
 * cdFuncionario: cdResponsavelRealizacao goes to MWRDExecutorCompromisso and cdResponsavel to
 * MWRDDeleganteCompromisso. cdAtividadeExterna is the row key and cdProcesso the parent key, and
 * Decompor passes the filled instance to a Decompositor and returns its ResultadoWord.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Both joins are Inner, so an activity is kept only when both of its codes match a
    /// cdFuncionario. For example, cdResponsavelRealizacao 12 and cdResponsavel 5 pick executor 12
    /// and delegante 5, and when both codes are equal the two names are the same.
    /// </summary>
    [DefaultTableName("TAtividadeExterna")]
    [WordTable(dsName      = "Atividade Externa",
               dsTag       = "AtividadeExterna",
               ParentType  = typeof(MWRDCaso),
               geraFiltro  = true)]
    [Join(typeof (MWRDAtividadeExterna), "cdResponsavelRealizacao", JoinType.Inner, typeof (MWRDExecutorCompromisso), "cdFuncionario")]
    [Join(typeof (MWRDAtividadeExterna), "cdResponsavel", JoinType.Inner, typeof (MWRDDeleganteCompromisso), "cdFuncionario")]
    [Serializable]
    public class MWRDAtividadeExterna : IWRDMessage
    {
        /// <summary>
        /// These two names are filled from the joined types, not from TAtividadeExterna.
        /// </summary>
        string _executor;
        string _delegante;
        DateTime _data;
        /// <summary>
        /// Stored as the enum and read from nrSituacao.
        /// </summary>
        SituacaoDeAtividadeExterna _status;
        string _assunto;
        int _cdProcesso;
        /// <summary>
        /// Join source codes: _cdResponsavel feeds the delegante join and _cdResponsavelRealizacao
        /// feeds the executor join.
        /// </summary>
        int _cdResponsavel;
        int _cdResponsavelRealizacao;
        int _cdAtividadeExterna;
        string _observacao;

        /// <summary>
        /// Data and Assunto are the only columns in this class declared visible by default. Data
        /// reads dtAtividade, with porData filtering and AnoMesDia format declared on the
        /// attribute.
        /// </summary>
        [WordColumn(dsName       = "Data",
                    dsTag        = "Data",
                    dsFilterText = "Data",
                    FilterType   = WordColumnAttribute.FilterMethod.porData,
                    geraFiltro   = true,
                    dsExampleText1 = "26/07/2014",
                    dsExampleText2 = "01/03/2015",
                    visivelPorPadrao = true,
                    formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        [DataReference("dtAtividade")]
        public DateTime Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        /// <summary>
        /// Reads dsAssunto directly from the table.
        /// </summary>
        [WordColumn(dsName         = "Assunto",
                   dsTag             = "Assunto",
                   dsFilterText      = "Assunto",
                   FilterType        = WordColumnAttribute.FilterMethod.porString,
                   geraFiltro        = true,
                   dsExampleText1    = "Diligência",
                   dsExampleText2    = "Audiência",
                   visivelPorPadrao  = true )]
        [DataReference("dsAssunto")]
        public string Assunto
        {
            get
            {
                return this._assunto;
            }
            set
            {
                this._assunto = value;
            }
        }

        /// <summary>
        /// Row key of each activity.
        /// </summary>
        [WordTableID]
        public int cdAtividadeExterna
        {
            get
            {
                return this._cdAtividadeExterna;
            }
            set
            {
                this._cdAtividadeExterna = value;
            }
        }

        /// <summary>
        /// The type-qualified DataReference takes Nome from the joined MWRDExecutorCompromisso,
        /// reached through cdResponsavelRealizacao, rather than from a column of this table.
        /// </summary>
        [WordColumn(dsName         = "Executor",
               dsTag             = "Executor",
               dsFilterText      = "Executor",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "Leonardo Lacerda Junior",
               dsExampleText2    = "Joana Ribeiro Sobrinho")]
        [DataReference(typeof(MWRDExecutorCompromisso), "Nome")]
        public String Executor
        {
            get
            {
                return this._executor;
            }
            set
            {
                this._executor = value;
            }
        }

        /// <summary>
        /// Takes Nome from MWRDDeleganteCompromisso, reached through cdResponsavel.
        /// </summary>
        [WordColumn(dsName         = "Delegante",
               dsTag             = "Delegante",
               dsFilterText      = "Delegante",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "Alessa Paes Costa",
               dsExampleText2    = "Diogo Silveira Filho")]
        [DataReference(typeof(MWRDDeleganteCompromisso), "Nome")]
        public string Delegante
        {
            get
            {
                return this._delegante;
            }
            set
            {
                this._delegante = value;
            }
        }

        /// <summary>
        /// porEnum filter over SituacaoDeAtividadeExterna; the stored column is nrSituacao.
        /// </summary>
        [WordColumn(dsName            = "Status",
               dsTag                  = "Status",
               dsFilterText           = "Status",
               FilterType             = WordColumnAttribute.FilterMethod.porEnum,
               geraFiltro             = true,
               dsExampleText1         = "Agendada",
               dsExampleText2         = "Realizada",
               EnumType               = typeof(SituacaoDeAtividadeExterna))]
        [DataReference("nrSituacao")]
        public SituacaoDeAtividadeExterna Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        /// <summary>
        /// The property name and tag differ from the source column, which is dsDescricao.
        /// </summary>
        [WordColumn(dsName         = "Observação",
                   dsTag             = "Observacao",
                   dsFilterText      = "Observação",
                   FilterType        = WordColumnAttribute.FilterMethod.porString,
                   geraFiltro        = true,
                   dsExampleText1    = "Obter cópias dos autos",
                   dsExampleText2    = "Audiência inaugural")]
        [DataReference("dsDescricao")]
        public string Observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                this._observacao = value;
            }
        }

        /// <summary>
        /// No Word attribute; the class Join matches it to MWRDExecutorCompromisso.cdFuncionario.
        /// </summary>
        public int cdResponsavelRealizacao
        {
            get
            {
                return this._cdResponsavelRealizacao;
            }
            set
            {
                this._cdResponsavelRealizacao = value;
            }
        }

        /// <summary>
        /// No Word attribute; the class Join matches it to MWRDDeleganteCompromisso.cdFuncionario.
        /// </summary>
        public int cdResponsavel
        {
            get
            {
                return this._cdResponsavel;
            }
            set
            {
                this._cdResponsavel = value;
            }
        }

        /// <summary>
        /// Parent key linking the activity to its MWRDCaso record.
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
        /// A fresh Decompositor is built per call; the instance is passed as it stands.
        /// </summary>
        public ResultadoWord Decompor()
        {
            var d = new Decompositor<MWRDAtividadeExterna>();
            return d.Decompor(this);
        }
    }
}
