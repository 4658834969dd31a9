/*
 * Describes one expense-payer row of a contract as a flat record and hands it to a generic
 * Decompositor, whose ResultadoWord is returned. The class attributes name the source view and
 * make the class a child of MWRDContrato. They also declare seven inner joins, each keyed from one
 * of the int properties. Each string property's DataReference names one of those joined types and
 * a column on it. The fourteen WordColumn attributes give each exported column a display name, a
 * tag, a filter kind and two sample values.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// [Serializable] serializes the private fields, not the properties, so renaming or retyping a
    /// field changes the serialized form. The Join string literals must match property names
    /// exactly. Several join targets use other names: cdPagador joins cdCliente, cdPagadorEndereco
    /// joins cdEnderecoCliente and cdContatoMatriz joins cdContato.
    /// </summary>
    [Serializable]
    [DefaultTableName("VWRDContratoPagadorDespesas")]
    [WordTable(dsName = "Pagador de Despesas", dsTag = "PagadorDespesas", ParentType = typeof(MWRDContrato), geraFiltro = true)]
    [Join(typeof(MWRDContratoPagadorDespesas), "cdPagador", JoinType.InnerJoin, typeof(MWRDPagadoresDespesas), "cdCliente")]
    [Join(typeof(MWRDContratoPagadorDespesas), "cdCondicaoPagamento", JoinType.InnerJoin, typeof(MWRDCondicaoDePagamento), "cdCondicaoPagamento")]
    [Join(typeof(MWRDContratoPagadorDespesas), "cdFormaPagamento", JoinType.InnerJoin, typeof(MWRDFormaPagamento), "cdFormaPagamento")]
    [Join(typeof(MWRDContratoPagadorDespesas), "cdGrupoImposto", JoinType.InnerJoin, typeof(MWRDGrupoImposto), "cdGrupoImposto")]
    [Join(typeof(MWRDContratoPagadorDespesas), "cdMoeda", JoinType.InnerJoin, typeof(MWRDMoedaPagador), "cdMoeda")]
    [Join(typeof(MWRDContratoPagadorDespesas), "cdPagadorEndereco", JoinType.InnerJoin, typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "cdEnderecoCliente")]
    [Join(typeof(MWRDContratoPagadorDespesas), "cdContatoMatriz", JoinType.InnerJoin, typeof(MWRDContatoDoPagador), "cdContato")]
    public class MWRDContratoPagadorDespesas : IWRDMessage
    {
        /// <summary>
        /// Back the string columns whose DataReference points at a joined type; each is null until
        /// assigned.
        /// </summary>
        private string _responsavel;
        private string _pessoaDeContato;
        private string _moeda;
        private string _grupoDeImpostos;
        private string _formaDePagamento;
        private string _condicaoDePagameto;

        /// <summary>
        /// Backs vlPctParticipacao despite the different name; starts at 0 like every int key
        /// below.
        /// </summary>
        private decimal _vlParticipacao;
        private int _nrAplicabilidade;
        private int _cdContrato;
        private int _cdPagador;
        private int _cdCondicaoPagamento;
        private int _cdFormaPagamento;
        private int _cdGrupoImposto;
        private int _cdMoeda;
        private int _cdPagadorEndereco;        
        /// <summary>
        /// The seven address strings back columns that all reference
        /// MWRDEnderecoPagadorParaEnvioDeFatura, so they share the single cdPagadorEndereco join.
        /// </summary>
        private string _dsLogradouro;
        /// <summary>
        /// Backs NumeroDoEndereco, not a property named after the field.
        /// </summary>
        private string _dsNumero;
        private string _dsComplemento;
        private string _dsBairro;
        private string _dsCidade;
        private string _dsEstado;
        private string _dsCEP;
        private int _cdContatoMatriz;
        private int _cdContratoPagador;

        /// <summary>
        /// Join key to MWRDContatoDoPagador.cdContato, the type PessoaDeContato reads its dsNome
        /// from.
        /// </summary>
        public int cdContatoMatriz
        {
            get { return _cdContatoMatriz; }
            set { _cdContatoMatriz = value; }
        }

        /// <summary>
        /// Join key to MWRDEnderecoPagadorParaEnvioDeFatura.cdEnderecoCliente; every address column
        /// depends on this one value.
        /// </summary>
        public int cdPagadorEndereco
        {
            get { return _cdPagadorEndereco; }
            set { _cdPagadorEndereco = value; }
        }
        /// <summary>
        /// Join key to MWRDMoedaPagador, which supplies the Moeda column.
        /// </summary>
        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        /// <summary>
        /// Join key to MWRDGrupoImposto, which supplies GrupoDeImpostos.
        /// </summary>
        public int cdGrupoImposto
        {
            get { return _cdGrupoImposto; }
            set { _cdGrupoImposto = value; }
        }

        /// <summary>
        /// Join key to MWRDFormaPagamento, which supplies FormaDePagamento.
        /// </summary>
        public int cdFormaPagamento
        {
            get { return _cdFormaPagamento; }
            set { _cdFormaPagamento = value; }
        }

        /// <summary>
        /// Join key to MWRDCondicaoDePagamento, which supplies CondicaoDePagameto.
        /// </summary>
        public int cdCondicaoPagamento
        {
            get { return _cdCondicaoPagamento; }
            set { _cdCondicaoPagamento = value; }
        }

        /// <summary>
        /// Marked as the table ID and also used as the join key to MWRDPagadoresDespesas.cdCliente.
        /// The value that identifies the row therefore also selects the joined payer record.
        /// </summary>
        [WordTableID]
        public int cdPagador
        {
            get { return _cdPagador; }
            set { _cdPagador = value; }
        }

        /// <summary>
        /// Marked as the parent ID, linking this row to the MWRDContrato named as ParentType in
        /// WordTable.
        /// </summary>
        [WordParentTableID]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public int cdContratoPagador
        {
            get { return _cdContratoPagador; }
            set { _cdContratoPagador = value; }
        }

        public int nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        /// <summary>
        /// This is the only column with visivelPorPadrao set to true. Its value comes from dsNome
        /// on MWRDPagadoresDespesas, reached through the cdPagador join.
        /// </summary>
        [WordColumn(dsName = "Responsável", dsTag = "Responsavel", dsFilterText = "Responsável", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "Rafael Tavares Moura Filho", dsExampleText2 = "Verde Companhia Aérea S.A.", visivelPorPadrao = true)]
        [DataReference(typeof(MWRDPagadoresDespesas), "dsNome")]
        
        public string Responsavel
        {
            get { return _responsavel; }
            set { _responsavel = value; }
        }

        /// <summary>
        /// The tag CondicaoPagamento, the property CondicaoDePagameto and the referenced column
        /// dsCondicaoPagamento are three different spellings. Each must be kept as written.
        /// </summary>
        [WordColumn(dsName = "Condição de Pagamento", dsTag = "CondicaoPagamento", dsFilterText = "Condição de Pagamento", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "À vista (vence dia 20)", dsExampleText2 = "10 dias após o faturamento")]
        [DataReference(typeof(MWRDCondicaoDePagamento), "dsCondicaoPagamento")]
        
        public string CondicaoDePagameto
        {
            get { return _condicaoDePagameto; }
            set { _condicaoDePagameto = value; }
        }

        [WordColumn(dsName = "Forma de Pagamento", dsTag = "FormaPagamento", dsFilterText = "Forma de Pagamento", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "Boleto", dsExampleText2 = "Depósito em Conta")]
        [DataReference(typeof(MWRDFormaPagamento), "dsFormaPagamento")]
        
        public string FormaDePagamento
        {
            get { return _formaDePagamento; }
            set { _formaDePagamento = value; }
        }

        [WordColumn(dsName = "Grupo de Impostos", dsTag = "GrupoImposto", dsFilterText = "Grupo de Impostos", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "Impostos Pessoa Jurídica", dsExampleText2 = "Isento")]
        [DataReference(typeof(MWRDGrupoImposto), "dsGrupoImposto")]
        
        public string GrupoDeImpostos
        {
            get { return _grupoDeImpostos; }
            set { _grupoDeImpostos = value; }
        }

        /// <summary>
        /// Moeda reads a column named dsNome, as Responsavel does. The type in DataReference
        /// decides which join supplies the value.
        /// </summary>
        [WordColumn(dsName = "Moeda", dsTag = "Moeda", dsFilterText = "Moeda", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "Real", dsExampleText2 = "Euro")]
        [DataReference(typeof(MWRDMoedaPagador), "dsNome")]

        public string Moeda
        {
            get { return _moeda; }
            set { _moeda = value; }
        }

        /// <summary>
        /// The CEP and the other address columns point at the same joined type, and their
        /// DataReference column names carry the same ds prefix as the backing fields.
        /// </summary>
        [WordColumn(dsName = "CEP", dsTag = "CEP", dsFilterText = "CEP", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "07945-330", dsExampleText2 = "35550-000")]
        [DataReference(typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "dsCEP")]
        
        public string CEP
        {
            get { return _dsCEP; }
            set { _dsCEP = value; }
        }

        [WordColumn(dsName = "Estado", dsTag = "Estado", dsFilterText = "Estado", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "SP", dsExampleText2 = "RJ")]
        [DataReference(typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "dsEstado")]
        
        public string Estado
        {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }

        [WordColumn(dsName = "Cidade", dsTag = "Cidade", dsFilterText = "Cidade", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "São Paulo", dsExampleText2 = "Rio de Janeiro")]
        [DataReference(typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "dsCidade")]
        
        public string Cidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        [WordColumn(dsName = "Bairro", dsTag = "Bairro", dsFilterText = "Bairro", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "Jardim Abençoado", dsExampleText2 = "Centro")]
        [DataReference(typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "dsBairro")]
        
        public string Bairro
        {
            get { return _dsBairro; }
            set { _dsBairro = value; }
        }

        [WordColumn(dsName = "Complemento", dsTag = "Complemento", dsFilterText = "Complemento", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "apto. 215", dsExampleText2 = "fundos")]
        [DataReference(typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "dsComplemento")]

        public string Complemento
        {
            get { return _dsComplemento; }
            set { _dsComplemento = value; }
        }

        /// <summary>
        /// The house number is stored as a string with a string filter, so values such as 854 are
        /// matched as text, not numerically.
        /// </summary>
        [WordColumn(dsName = "Número", dsTag = "Numero", dsFilterText = "Número", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "854", dsExampleText2 = "1544")]
        [DataReference(typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "dsNumero")]
        
        public string NumeroDoEndereco
        {
            get { return _dsNumero; }
            set { _dsNumero = value; }
        }

        [WordColumn(dsName = "Logradouro", dsTag = "Logradouro", dsFilterText = "Logradouro", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "Avenida Nossa Senhora do Perpétuo Socorro", dsExampleText2 = "Avenida Brasil")]
        [DataReference(typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "dsLogradouro")]
        
        public string Logradouro
        {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }

        /// <summary>
        /// Filled from MWRDContatoDoPagador.dsNome through the cdContatoMatriz join; the samples
        /// show it can hold a department name as well as a person.
        /// </summary>
        [WordColumn(dsName = "Pessoa de Contato", dsTag = "PessoaContato", dsFilterText = "Pessoa de Contato", FilterType = WordColumnAttribute.FilterMethod.porString,
        geraFiltro = true, dsExampleText1 = "Financeiro", dsExampleText2 = "Helena Batista Rocha")]
        [DataReference(typeof(MWRDContatoDoPagador), "dsNome")]

        public string PessoaDeContato
        {
            get { return _pessoaDeContato; }
            set { _pessoaDeContato = value; }
        }

        /// <summary>
        /// This is the only column with a numeric filter (porNumero, DecimalPositivo) and the only
        /// exported column without a DataReference. The property name differs from the backing
        /// field _vlParticipacao.
        /// </summary>
        [WordColumn(dsName = "Participação", dsTag = "Participacao", dsFilterText ="Participação", FilterType = WordColumnAttribute.FilterMethod.porNumero,
        geraFiltro = true, dsExampleText1 = "100", dsExampleText2 = "25",numericType = TipoNumerico.DecimalPositivo)]

        public decimal vlPctParticipacao
        {
            get { return _vlParticipacao; }
            set { _vlParticipacao = value; }
        }

        /// <summary>
        /// Creates a new Decompositor closed over this class on each call and passes this instance,
        /// so no decomposer state is kept in the object between calls.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDContratoPagadorDespesas> d = new Decompositor<MWRDContratoPagadorDespesas>();
            return d.Decompor(this);
        }
    }
}
