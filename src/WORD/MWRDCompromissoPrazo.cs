/*
 * Describes one appointment row, read from the VWRDCompromisso view, as a child table of MWRDCaso
 * for Word output and filtering. Each property with a WordColumn attribute becomes a column that
 * carries its filter kind and example texts. DataReferenceAttribute names where the value comes
 * from, either a field of the view or a member of a joined type. The Executor and Delegante names
 * come through the class-level joins on cdFuncionarioExecutor and cdFuncionario. Status is
 * computed from dtRealizacaoCompromisso rather than filled, and Decompor hands the whole instance
 * to a Decompositor typed on this class.
 */
using System;
using TORMETO.Framework;
using System.Xml.Serialization;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// The two inner joins link the two employee codes to two separate types,
    /// MWRDExecutorCompromisso and MWRDDeleganteCompromisso, both on cdFuncionario. This lets the
    /// executor name and the delegator name be read from different joined types in one row.
    /// </summary>
    [Serializable]
    [WordTable(dsName = "Prazo e Publicação", dsTag = "Prazo", ParentType = typeof(MWRDCaso), geraFiltro = true)]
    [DefaultTableNameAttribute("VWRDCompromisso")]
    [JoinAttribute(typeof(MWRDCompromissoPrazo), "cdFuncionarioExecutor", JoinType.Inner, typeof(MWRDExecutorCompromisso), "cdFuncionario")]
    [JoinAttribute(typeof(MWRDCompromissoPrazo), "cdFuncionario", JoinType.Inner, typeof(MWRDDeleganteCompromisso), "cdFuncionario")]
    public class MWRDCompromissoPrazo : IWRDMessage
    {
        private TipoDeCompromisso _tipo;
        private string _executor;
        private string _delegante;
        private DateTime _data;
        private string _assunto;
        private string _observacoes;
        private int _cdCompromisso;
        private int _cdFuncionarioExecutor;
        private int _cdFuncionario;
        private int _cdProcesso;
        private DateTime _dtRealizacaoCompromisso;

        [WordColumn(dsName = "Data", dsTag = "Data", dsFilterText = "Data", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "26/07/2014", dsExampleText2 = "01/03/2015", visivelPorPadrao = true, formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        [DataReferenceAttribute("dtCompromisso")]
        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
        [WordColumn(dsName = "Assunto", dsTag = "Assunto", dsFilterText = "Assunto", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Audiência de Instrução", dsExampleText2 = "Prazo de Contestação", visivelPorPadrao = true)]
        [DataReferenceAttribute("dsAssunto")]
        public string Assunto
        {
            get { return _assunto; }
            set { _assunto = value; }
        }
        /// <summary>
        /// Carries no WordColumn, so it is not a column of its own. Its only use in this class is
        /// as the input to Status, where the default DateTime.MinValue means the appointment has
        /// not been carried out.
        /// </summary>
        public DateTime dtRealizacaoCompromisso
        {
            get { return _dtRealizacaoCompromisso; }
            set { _dtRealizacaoCompromisso = value; }
        }       
         /// <summary>
         /// Marked as the parent key, matching ParentType = MWRDCaso on the class; cdCompromisso
         /// below is this row's own key.
         /// </summary>
         [WordParentTableID]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        /// <summary>
        /// Join key to MWRDDeleganteCompromisso.cdFuncionario; Delegante is read through it.
        /// </summary>
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }      
        /// <summary>
        /// Join key to MWRDExecutorCompromisso.cdFuncionario; Executor is read through it.
        /// </summary>
        public int cdFuncionarioExecutor
        {
            get { return _cdFuncionarioExecutor; }
            set { _cdFuncionarioExecutor = value; }
        }

        [WordTableID]
        public int cdCompromisso
        {
            get { return _cdCompromisso; }
            set { _cdCompromisso = value; }
        }
        [WordColumn(dsName = "Observação", dsTag = "Observacao", dsFilterText = "Observação", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Audiência de instrução para oitiva de testemunhas.", dsExampleText2 = "Procurar jurisprudência em tribunais do RS.")]
        [DataReferenceAttribute("dsComentarios")]
        public string Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }
        /// <summary>
        /// Read-only and marked NoAutoDataLayerFill, so it has no setter and no source column; its
        /// text is derived on each read.
        /// </summary>
        [WordColumn(dsName = "Status", dsTag = "Status", dsFilterText = "Status", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Realizado", dsExampleText2 = "Não realizado")]
        [NoAutoDataLayerFill()]
        public string Status
        {
            get
            {
                // An instance whose realization date was never set keeps DateTime.MinValue and
                // reads as "Não realizado.". Assigning any other date, for example 2014-07-26,
                // turns it to "Realizado.".
                if (_dtRealizacaoCompromisso == DateTime.MinValue)
                    return "Não realizado.";
                else return "Realizado.";

            }
        }
        [WordColumn(dsName = "Delegante", dsTag = "Delegante", dsFilterText = "Delegante", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Marina Tavares Lima", dsExampleText2 = "Renato Farias Neto")]
        [DataReferenceAttribute(typeof(MWRDDeleganteCompromisso), "Nome")]
        public string Delegante
        {
            get { return _delegante; }
            set { _delegante = value; }
        }
        [WordColumn(dsName = "Executor", dsTag = "Executor", dsFilterText = "Executor", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Gustavo Pereira Campos", dsExampleText2 = "Helena Duarte Matos")]
        [DataReferenceAttribute(typeof(MWRDExecutorCompromisso), "Nome")]
        public string Executor
        {
            get { return _executor; }
            set { _executor = value; }
        }
        /// <summary>
        /// Stored as the number nrTipo and exposed as TipoDeCompromisso; EnumType passes that enum
        /// to the porEnum filter.
        /// </summary>
        [WordColumn(dsName = "Tipo", dsTag = "Tipo", dsFilterText = "Tipo", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Compromisso Pessoal", dsExampleText2 = "Compromisso Processo", EnumType = typeof(TipoDeCompromisso))]
        [DataReferenceAttribute("nrTipo")]
        public TipoDeCompromisso Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }


        /// <summary>
        /// Creates a new Decompositor on each call and returns the ResultadoWord it builds from
        /// this instance.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDCompromissoPrazo> d = new Decompositor<MWRDCompromissoPrazo>();
            return d.Decompor(this);
        }


    }
  
   

    

}
