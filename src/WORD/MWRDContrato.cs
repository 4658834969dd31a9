/*
 * Describes a client contract as a child table of MWRDCliente for Word output and filtering, read
 * from TCliContrato. Its display columns come from two sources: the contract's own fields, named
 * by DataReferenceAttribute, and text members of joined types. The joined types supply the
 * responsible employee, the language, the billing issuer and the fee and expense note models. The
 * class-level joins chain from the contract's code columns to those types, reaching MWRDEmpresa
 * first and then MWRDEmissorDeFaturamento. Decompor passes the filled instance to a Decompositor
 * typed on this class.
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
    /// Classe de contrato
    /// </summary>
    [Serializable]
    [WordTable(dsName = "Contrato", dsTag = "Contrato", ParentType = typeof(MWRDCliente), geraFiltro = true)]
    [DefaultTableNameAttribute("TCliContrato")]
     [JoinAttribute(typeof(MWRDContrato),"cdIdioma", JoinType.Inner, typeof(MWRDIdiomaContrato),"cdIdioma")]
    [JoinAttribute(typeof(MWRDContrato), "cdEmpresaFaturamento", JoinType.Inner, typeof(MWRDEmpresa), "cdEmpresa")]
    [JoinAttribute(typeof(MWRDEmpresa), "cdFilial", JoinType.Inner, typeof(MWRDEmissorDeFaturamento), "cdFilial")]
    [JoinAttribute(typeof(MWRDContrato), "cdModeloNotaConfiguracao", JoinType.Inner, typeof(MWRDModeloNotaHonorarios), "cdModeloNotaConfiguracao")]
    [JoinAttribute(typeof(MWRDContrato), "cdModeloNotaConfiguracaoDespesa", JoinType.Left, typeof(MWRDModeloNotaDespesas), "cdModeloNotaConfiguracao")]
    [JoinAttribute(typeof(MWRDContrato), "cdFuncionarioResponsavel", JoinType.Inner, typeof(MWRDResponsavelDoContrato), "cdFuncionario")]
    public class MWRDContrato : IWRDMessage
    {
        private string _responsavel;
        private string _titulo;
        private int _numero;
        private string _modeloNotaDespesas;
        private string _modeloNotaHonorarios;
        private string _emissorDoFaturamento;
        private string _idioma;
        private DateTime _dtEncerramento;
        private DateTime _dtPrevisaoEncerramento;
        private DateTime _dtInicio;
        private ContratoSituacao _situacao;
        private string _observacao;
        private int _cdContrato;
        private int _cdIdioma;
        private int _cdEmpresaFaturamento;
        private int _cdCliente;
        /// <summary>
        /// The backing fields are spelled _cdModeloDeNotaConfiguracao and
        /// _cdModeloDeNotaConfiguracaoDespesa. The join attributes use the property names
        /// cdModeloNotaConfiguracao and cdModeloNotaConfiguracaoDespesa instead.
        /// </summary>
        private int _cdModeloDeNotaConfiguracao;
        private int _cdModeloDeNotaConfiguracaoDespesa;
        private int _cdFuncionarioResponsavel;

        /// <summary>
        /// Join key to MWRDResponsavelDoContrato.cdFuncionario; Responsavel takes dsNome from that
        /// type.
        /// </summary>
        public int cdFuncionarioResponsavel
        {
            get { return _cdFuncionarioResponsavel; }
            set { _cdFuncionarioResponsavel = value; }
        }
        /// <summary>
        /// A positive whole number read from nrContrato and shown without decimal places.
        /// </summary>
        [WordColumn(dsName = "Número", dsTag = "Numero", dsFilterText = "Número", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "100", dsExampleText2 = "78", numericType = TipoNumerico.InteiroPositivo, formatacao = WordColumnAttribute.FormatType.SemCasaDecimal)]
        [DataReferenceAttribute("nrContrato")]
        public int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        /// <summary>
        /// Join key to MWRDModeloNotaDespesas through cdModeloNotaConfiguracao.
        /// </summary>
        public int cdModeloNotaConfiguracaoDespesa
        {
            get { return _cdModeloDeNotaConfiguracaoDespesa; }
            set { _cdModeloDeNotaConfiguracaoDespesa = value; }
        }
        /// <summary>
        /// Join key to MWRDModeloNotaHonorarios through the column of the same name;
        /// ModeloNotaHonorarios is read through it.
        /// </summary>
        public int cdModeloNotaConfiguracao
        {
            get { return _cdModeloDeNotaConfiguracao; }
            set { _cdModeloDeNotaConfiguracao = value; }
        }
        /// <summary>
        /// Parent key, matching ParentType = MWRDCliente on the class; cdContrato is this row's own
        /// key.
        /// </summary>
        [WordParentTableID]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        /// <summary>
        /// Join key to MWRDEmpresa.cdEmpresa. It is the first step of the path that ends at
        /// MWRDEmissorDeFaturamento via cdFilial.
        /// </summary>
        public int cdEmpresaFaturamento
        {
            get { return _cdEmpresaFaturamento; }
            set { _cdEmpresaFaturamento = value; }
        }
        /// <summary>
        /// Join key to MWRDIdiomaContrato.cdIdioma; Idioma is read from that type.
        /// </summary>
        public int cdIdioma
        {
            get { return _cdIdioma; }
            set { _cdIdioma = value; }
        }

        /// <summary>
        /// Own key of the contract row, marked WordTableID.
        /// </summary>
        [WordTableID]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }
        /// <summary>
        /// Free-text note from dsObservacao, filtered as a string; it has no visivelPorPadrao flag,
        /// unlike Titulo.
        /// </summary>
        [WordColumn(dsName = "Observação", dsTag = "Observacao", dsFilterText = "Observação", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Contrato arquivado na pasta do cliente n. 151.", dsExampleText2 = "Novo contrato com atualização de valores.")]
        [DataReferenceAttribute("dsObservacao")]
        public string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
        /// <summary>
        /// Marked CampoRepresentativo, the only property in this class with that attribute, and it
        /// sets visivelPorPadrao.
        /// </summary>
        [CampoRepresentativo]
        [WordColumn(dsName = "Título", dsTag = "Titulo", dsFilterText = "Título", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Fábio Torres - Contrato de Honorários", dsExampleText2 = "Aurora - Contrato por Hora Trabalhada", visivelPorPadrao = true)]
        [DataReferenceAttribute("dsTitulo")]
        public string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }
        [WordColumn(dsName = "Responsável", dsTag = "Responsavel", dsFilterText = "Responsável", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Vitor Santana Rocha", dsExampleText2 = "Camila Prates Fontes")]
        [DataReferenceAttribute(typeof(MWRDResponsavelDoContrato), "dsNome")]
        public string Responsavel
        {
            get { return _responsavel; }
            set { _responsavel = value; }
        }
        /// <summary>
        /// Read from cdSituacaoContrato into ContratoSituacao; the enum type is handed to the
        /// porEnum filter.
        /// </summary>
        [WordColumn(dsName = "Situação", dsTag = "Situacao", dsFilterText = "Situação", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Ativo", dsExampleText2 = "Encerrado", EnumType = typeof(ContratoSituacao))]
        [DataReferenceAttribute("cdSituacaoContrato")]
        public ContratoSituacao Situacao
        {
            get { return _situacao; }
            set { _situacao = value; }
        }
        /// <summary>
        /// The three contract dates use porData filters and AnoMesDia formatting; an unset date
        /// stays DateTime.MinValue.
        /// </summary>
        [WordColumn(dsName = "Data de Início", dsTag = "DataInicio", dsFilterText = "Data de Início", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "01/07/2014", dsExampleText2 = "25/09/2012", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }
        [WordColumn(dsName = "Previsão de Encerramento", dsTag = "PrevisaoEncerramento", dsFilterText = "Previsão de Encerramento", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "31/12/2015", dsExampleText2 = "12/08/2015", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        [DataReferenceAttribute("dtPrevistaEncerramento")]
        public DateTime DtPrevisaoEncerramento
        {
            get { return _dtPrevisaoEncerramento; }
            set { _dtPrevisaoEncerramento = value; }
        }
        [WordColumn(dsName = "Data de Encerramento", dsTag = "DataEncerramento", dsFilterText = "Data de Encerramento", FilterType = WordColumnAttribute.FilterMethod.porData, geraFiltro = true, dsExampleText1 = "30/04/2014", dsExampleText2 = "31/01/2015", formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        public DateTime dtEncerramento
        {
            get { return _dtEncerramento; }
            set { _dtEncerramento = value; }
        }
        [WordColumn(dsName = "Idioma", dsTag = "Idioma", dsFilterText = "Idioma", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Português", dsExampleText2 = "Bósnio")]
        [DataReferenceAttribute(typeof(MWRDIdiomaContrato), "Idioma")]
        public string Idioma
        {
            get { return _idioma; }
            set { _idioma = value; }
        }

        /// <summary>
        /// The text comes from the EmissorDoFaturamento member of MWRDEmpresa, not from a column of
        /// TCliContrato, so it depends on the cdEmpresaFaturamento join.
        /// </summary>
        [WordColumn(dsName = "Emissor do Faturamento", dsTag = "EmissorFaturamento", dsFilterText = "Emissor do Faturamento", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Sérgio Vasconcelos Dias", dsExampleText2 = "Escritório Mendes Castro")]
        [DataReferenceAttribute(typeof(MWRDEmpresa),"EmissorDoFaturamento")]
        public string EmissorDoFaturamento
        {
            get { return _emissorDoFaturamento; }
            set { _emissorDoFaturamento = value; }
        }
        /// <summary>
        /// Read from MWRDModeloNotaHonorarios through the Inner join on cdModeloNotaConfiguracao.
        /// </summary>
        [WordColumn(dsName = "Nota de Honorários", dsTag = "NotaHonorarios", dsFilterText = "Nota de Honorários", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "NH Modelo Padrão", dsExampleText2 = "NH por Contrato/Caso")]
        [DataReferenceAttribute(typeof(MWRDModeloNotaHonorarios), "ModeloNotaHonorarios")]
        public string ModeloNotaHonorarios
        {
            get { return _modeloNotaHonorarios; }
            set { _modeloNotaHonorarios = value; }
        }
        /// <summary>
        /// Read from MWRDModeloNotaDespesas through the Left join on
        /// cdModeloNotaConfiguracaoDespesa.
        /// </summary>
        [WordColumn(dsName = "Nota de Despesas", dsTag = "NotaDespesas", dsFilterText = "Nota de Despesas", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Notas de Despesas Nacionais", dsExampleText2 = "Notas de Despesas Internacionais")]
        [DataReferenceAttribute(typeof(MWRDModeloNotaDespesas), "ModeloNotaDespesas")]
        public string ModeloNotaDespesas
        {
            get { return _modeloNotaDespesas; }
            set { _modeloNotaDespesas = value; }
        }

        /// <summary>
        /// Creates a new Decompositor typed on MWRDContrato for each call and returns the
        /// ResultadoWord it builds from this instance.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDContrato> d = new Decompositor<MWRDContrato>();
            return d.Decompor(this);
        }


    }
    
    

    
}
