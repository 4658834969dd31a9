/*
 * Describes one fee-payer row of a contract, built the same way as MWRDContratoPagadorDespesas but
 * read from the VWRDContratoPagadorHonorarios view and tagged PagadorHonorarios. The class
 * attributes make it a child of MWRDContrato and declare seven inner joins keyed from its int
 * properties. The string properties take their values, through DataReference, from columns of the
 * joined types. Decompor passes the populated object to a generic Decompositor and returns its
 * ResultadoWord.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// [Serializable] makes the private fields the serialized shape. The Join literals must match
    /// property names letter for letter. The payer join, like the Responsavel DataReference,
    /// targets MWRDPagadoresDespesas on cdCliente, the same as in MWRDContratoPagadorDespesas.
    /// </summary>
    [Serializable]
    [DefaultTableName("VWRDContratoPagadorHonorarios")]
    [WordTable(dsName = "Pagador de Honorários", dsTag = "PagadorHonorarios", ParentType = typeof(MWRDContrato), geraFiltro = true)]
    [Join(typeof(MWRDContratoPagadorHonorarios), "cdPagador", JoinType.InnerJoin, typeof(MWRDPagadoresDespesas), "cdCliente")]
    [Join(typeof(MWRDContratoPagadorHonorarios), "cdCondicaoPagamento", JoinType.InnerJoin, typeof(MWRDCondicaoDePagamento), "cdCondicaoPagamento")]
    [Join(typeof(MWRDContratoPagadorHonorarios), "cdFormaPagamento", JoinType.InnerJoin, typeof(MWRDFormaPagamento), "cdFormaPagamento")]
    [Join(typeof(MWRDContratoPagadorHonorarios), "cdGrupoImposto", JoinType.InnerJoin, typeof(MWRDGrupoImposto), "cdGrupoImposto")]
    [Join(typeof(MWRDContratoPagadorHonorarios), "cdMoeda", JoinType.InnerJoin, typeof(MWRDMoedaPagador), "cdMoeda")]
    [Join(typeof(MWRDContratoPagadorHonorarios), "cdPagadorEndereco", JoinType.InnerJoin, typeof(MWRDEnderecoPagadorParaEnvioDeFatura), "cdEnderecoCliente")]
    [Join(typeof(MWRDContratoPagadorHonorarios), "cdContatoMatriz", JoinType.InnerJoin, typeof(MWRDContatoDoPagador), "cdContato")]
    public class MWRDContratoPagadorHonorarios : IWRDMessage
    {
        /// <summary>
        /// Back the six columns filled from joined types other than the address; null until
        /// assigned.
        /// </summary>
        private string _responsavel;
        private string _pessoaDeContato;
        private string _moeda;
        private string _grupoDeImpostos;
        private string _formaDePagamento;
        private string _condicaoDePagameto;

        /// <summary>
        /// Backs vlPctParticipacao; like the int keys, it is 0 on a new instance.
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
        /// All seven address fields back columns referencing MWRDEnderecoPagadorParaEnvioDeFatura
        /// through the cdPagadorEndereco join.
        /// </summary>
        private string _dsLogradouro;
        /// <summary>
        /// Backs NumeroDoEndereco.
        /// </summary>
        private string _dsNumero;
        private string _dsComplemento;
        private string _dsBairro;
        private string _dsCidade;
        private string _dsEstado;
        private string _dsCEP;
        private int _cdContatoMatriz;
        private int _cdContratoPagador;



        public int cdContratoPagador
        {
            get { return _cdContratoPagador; }
            set { _cdContratoPagador = value; }
        }
        /// <summary>
        /// Join key to MWRDContatoDoPagador on cdContato, which feeds PessoaDeContato.
        /// </summary>
        public int cdContatoMatriz
        {
            get { return _cdContatoMatriz; }
            set { _cdContatoMatriz = value; }
        }

        /// <summary>
        /// Join key to MWRDEnderecoPagadorParaEnvioDeFatura on cdEnderecoCliente; each of the seven
        /// address columns depends on it.
        /// </summary>
        public int cdPagadorEndereco
        {
            get { return _cdPagadorEndereco; }
            set { _cdPagadorEndereco = value; }
        }

        /// <summary>
        /// Join key to MWRDMoedaPagador on cdMoeda, the source of the Moeda column.
        /// </summary>
        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        /// <summary>
        /// Join key to MWRDGrupoImposto on cdGrupoImposto, the source of GrupoDeImpostos.
        /// </summary>
        public int cdGrupoImposto
        {
            get { return _cdGrupoImposto; }
            set { _cdGrupoImposto = value; }
        }

        /// <summary>
        /// Join key to MWRDFormaPagamento on cdFormaPagamento, the source of FormaDePagamento.
        /// </summary>
        public int cdFormaPagamento
        {
            get { return _cdFormaPagamento; }
            set { _cdFormaPagamento = value; }
        }

        /// <summary>
        /// Join key to MWRDCondicaoDePagamento on cdCondicaoPagamento, the source of
        /// CondicaoDePagameto.
        /// </summary>
        public int cdCondicaoPagamento
        {
            get { return _cdCondicaoPagamento; }
            set { _cdCondicaoPagamento = value; }
        }

        /// <summary>
        /// Serves both as the table ID and as the key joined to MWRDPagadoresDespesas.cdCliente, so
        /// changing it changes the row identity and the joined payer at once.
        /// </summary>
        [WordTableID]
        public int cdPagador
        {
            get { return _cdPagador; }
            set { _cdPagador = value; }
        }

        /// <summary>
        /// Parent ID tying the row to MWRDContrato, the ParentType declared in WordTable.
        /// </summary>
        [WordParentTableID]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public int nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        /// <summary>
        /// The only column marked visivelPorPadrao; its value is the payer's dsNome from
        /// MWRDPagadoresDespesas.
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
        /// The property is spelled CondicaoDePagameto, the tag CondicaoPagamento and the referenced
        /// column dsCondicaoPagamento. They differ, and each is matched as written.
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
        /// Uses the dsNome column like Responsavel, but DataReference points it at
        /// MWRDMoedaPagador, so the value comes from the currency join.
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
        /// The CEP is kept as text with a string filter, so the hyphen in samples such as 07945-330
        /// stays part of the value.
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
        /// Stored and filtered as a string, so address numbers compare as text.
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
        /// Read from MWRDContatoDoPagador.dsNome via the cdContatoMatriz join.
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
        /// This is the single numeric-filter column (porNumero, DecimalPositivo). It has no
        /// DataReference, and its property name differs from the field _vlParticipacao.
        /// </summary>
        [WordColumn(dsName = "Participação", dsTag = "Participacao", dsFilterText = "Participação", FilterType = WordColumnAttribute.FilterMethod.porNumero,
        geraFiltro = true, dsExampleText1 = "100", dsExampleText2 = "25", numericType = TipoNumerico.DecimalPositivo)]
        public decimal vlPctParticipacao
        {
            get { return _vlParticipacao; }
            set { _vlParticipacao = value; }
        }

        /// <summary>
        /// Each call builds a fresh Decompositor typed to this class and hands it this instance;
        /// the object itself keeps nothing from earlier calls.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDContratoPagadorHonorarios> d = new Decompositor<MWRDContratoPagadorHonorarios>();
            return d.Decompor(this);
        }
    }
}
