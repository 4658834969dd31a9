/*
 * Describes a client for Word, mapped by default to TCliente and joined to account-manager,
 * natural-person, legal-person and business-line types. Most properties are plain wrappers whose
 * DataReference names either a TCliente column or a column of a joined type. Each property shown
 * in Word carries a WordColumn with its label, tag, filter method and sample texts.
 * RgOuInscEstadual is computed at read time from Tipo, choosing between RG and InscricaoEstadual,
 * so those three must be filled before it is read. Decompor passes the filled instance to a
 * Decompositor to build a ResultadoWord.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Cliente que passa a fazer parte do Word.
    /// </summary>
    [Serializable]
    [WordTable(dsName = "Cliente", dsTag ="Cliente", geraFiltro = true)]
    [DefaultTableName("TCliente")]
    [Join(typeof(MWRDCliente),   "cdCliente",         JoinType.Inner, typeof(MWRDGerenteContaCliente), "cdCliente")]
    [Join(typeof(MWRDGerenteContaCliente), "cdFuncionario", JoinType.Inner, typeof(MWRDGerenteDeConta), "cdFuncionario")]
    [Join(typeof(MWRDCliente), "cdCliente", JoinType.Left, typeof(MWRDPessoaFisica), "cdClientePessoaFisica")]
    [Join(typeof(MWRDCliente), "cdCliente", JoinType.Left, typeof(MWRDPessoaJuridica),  "cdClientePessoaJuridica")]
    [Join(typeof(MWRDCliente), "cdRamoAtividade", JoinType.Inner, typeof(MWRDRamoAtividade), "cdRamoAtividade" )]
    public class MWRDCliente : IWRDMessage
    {
        private string _nome;
        private string _apelidoNomeFantasia;
        private TipoCliente _tipo;
        private string _ramo;
        private string _inscricaoMunicipal;
        private string _email;
        private DateTime _dtAniversario;
        private string _CPFCNPJ;
        private string _idioma;
        private string _paisDeOrigem;
        private string _gerenteDeConta;
        private int _cdPais;
        private int _cdIdioma;
        private int _cdCliente;
        private string _RG;
        private string _inscricaoEstadual;
        private int _cdRamoAtividade;

        /// <summary>
        /// Ramo de Atividade do Cliente.
        /// </summary>
        public int cdRamoAtividade
        {
            // Key of the class-level inner join to MWRDRamoAtividade; it has no WordColumn, and
            // the joined dsRamoAtividade text reaches Word through Ramo.
            get { return _cdRamoAtividade; }
            set { _cdRamoAtividade = value; }
        }

        /// <summary>
        /// Inscrição Estadual ou RG do cliente
        /// </summary>
        [WordColumn(dsName = "RG/Insc. Estadual", dsTag = "RG", dsFilterText = "RG/Insc. Estadual", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Comercial (Lista de tipos de endereço)", dsExampleText2 = "Residencial (Lista de tipos de endereço)")]
        [NoAutoDataLayerFillAttribute]
        public string RgOuInscEstadual
        {
            // Getter only and marked NoAutoDataLayerFill; its value is derived from other
            // properties at each read.
            get 
            {
                // Only PessoaFisica returns RG; any other Tipo value returns InscricaoEstadual. It
                // reads through the properties, so the result follows whatever Tipo, RG and
                // InscricaoEstadual hold at that moment.
                if(Tipo == TipoCliente.PessoaFisica)
                    return RG;
                else
                    return InscricaoEstadual;
            }
        }

        /// <summary>
        /// Inscrição Estadual do Cliente.
        /// </summary>
        [DataReference(typeof(MWRDPessoaJuridica), "dsInscricaoEstadual")]
        public string InscricaoEstadual
        {
            // Loaded from the left-joined legal-person type; it has no WordColumn and reaches Word
            // only through RgOuInscEstadual.
            get { return _inscricaoEstadual; }
            set { _inscricaoEstadual = value;  }
        }

        /// <summary>
        /// Rg
        /// </summary>
        [DataReference(typeof(MWRDPessoaFisica), "dsRG")]
        public string RG
        {
            // Loaded from the left-joined natural-person type; it has no WordColumn and reaches
            // Word only through RgOuInscEstadual.
            get { return _RG; }
            set { _RG = value; }
        }
        
        /// <summary>
        /// Id do Cliente
        /// </summary>
        [WordTableID]
        public int cdCliente
        {
            // Marked WordTableID, and also the key of the joins from the client to the
            // account-manager link and to both person types.
            set { _cdCliente = value; }
            get { return _cdCliente; }
        }
        
        /// <summary>
        /// Nome
        /// </summary>
        [CampoRepresentativo]
        [WordColumn(dsName = "Nome/Razão Social", dsTag = "Nome", dsFilterText = "Nome/Razão Social", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Otávio Ramos Teixeira", dsExampleText2 = "Verde Companhia Aérea S.A.", visivelPorPadrao=true)]
        [DataReference("dsNome")]
        public string Nome
        {
            // Marked CampoRepresentativo and visible by default in its WordColumn; filled from
            // dsNome.
            set { _nome = value; }
            get { return _nome; }
        }

        /// <summary>
        /// Apelido ou Nome Fantasia
        /// </summary>
        [WordColumn(dsName = "Apelido/Nome Fantasia", dsTag = "Apelido", dsFilterText = "Apelido/Nome Fantasia", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Otávio", dsExampleText2 = "Verde")]
        [DataReference("dsApelido")]
        public string ApelidoNomeFantasia
        {
            set { _apelidoNomeFantasia = value; }
            get { return _apelidoNomeFantasia; }
        }

        /// <summary>
        /// Tipo
        /// </summary>
        [WordColumn(dsName = "Tipo", dsTag = "Tipo", dsFilterText = "Tipo", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Pessoa Física", dsExampleText2 = "Pessoa Jurídica", EnumType=typeof(TipoCliente))]
        [DataReference("nrTipoCliente")]
        public TipoCliente Tipo
        {
            // Tipo drives RgOuInscEstadual, so its value decides which registration is shown;
            // until set, the enum field holds its zero value.
            set { _tipo = value; }
            get { return _tipo; }
        }

        /// <summary>
        /// CPF/CNPJ
        /// </summary>
        [WordColumn(dsName = "CPF/CNPJ", dsTag = "CPFCNPJ", dsFilterText = "CPF/CNPJ", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "566.799.122-45", dsExampleText2 = "78.782.126/0001-52")]
        [DataReference("dsCPFCNPJ")]
        public string CPFCNPJ
        {
            set { _CPFCNPJ = value; }
            // Stored in the single dsCPFCNPJ column, unlike MWRDCasoParte, which derives its
            // CPF/CNPJ from two separate fields.
            get { return _CPFCNPJ; }
        }

        /// <summary>
        /// Email principal do cliente
        /// </summary>
        [WordColumn(dsName = "E-mail", dsTag = "Email", dsFilterText = "E-mail", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "otavio@correio.example", dsExampleText2 = "contato@companhia.example")]
        [DataReference("dsEmail")]
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }

        /// <summary>
        /// Ramo de Atividade ao qual o cliente pertence.
        /// </summary>
        [WordColumn(dsName = "Ramo de Atividade", dsTag = "Ramo", dsFilterText = "Ramo de Atividade", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Comércio de Varejo", dsExampleText2 = "Agronegócio")]
        [DataReference(typeof(MWRDRamoAtividade), "dsRamoAtividade")]
        public string Ramo
        {
            set { _ramo = value; }
            get { return _ramo; }
        }

        /// <summary>
        /// Inscrição Municipal do Cliente
        /// </summary>
        [WordColumn(dsName = "Inscrição Municipal", dsTag = "InscMunicipal", dsFilterText = "Inscrição Municipal", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1="8.558.998-4", dsExampleText2="9.335.654-1")]
        [DataReference("dsInscricaoMunicipal")]
        public string InscricaoMunicipal
        {
            set { _inscricaoMunicipal = value; }
            get { return _inscricaoMunicipal; }
        }

        /// <summary>
        /// Gerente de Conta associado ao Cliente.
        /// </summary>
        [WordColumn(dsName = "Gerente de Conta", dsTag = "GerenteConta", dsFilterText = "Gerente de Conta", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Lúcia Fernandes Araújo", dsExampleText2 = "Sofia Martins Cardoso")]
        [DataReference(typeof(MWRDGerenteContaCliente), "GerenteDeConta")]
        public string GerenteDeConta
        {
            // Reached through a two-step chain of inner joins: from the client to
            // MWRDGerenteContaCliente on cdCliente, then to MWRDGerenteDeConta on cdFuncionario.
            // The DataReference itself names the GerenteDeConta column of MWRDGerenteContaCliente.
            set { _gerenteDeConta = value; }
            get { return _gerenteDeConta; }
        }

        /// <summary>
        /// Retorna uma lista do tipo ResultadoWord 
        /// que contém os dados obtidos do objeto.
        /// </summary>
        public ResultadoWord Decompor()
        {
            // A new Decompositor typed to this class is created per call; the ResultadoWord it
            // builds is returned unchanged.
            Decompositor<MWRDCliente> d = new Decompositor<MWRDCliente>();
            return d.Decompor(this);
        }

    }
}
