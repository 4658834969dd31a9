/*
 * Two serializable views of rows in TFuncionario. MWRDProfissionaisDaArea is the Word-facing one:
 * most of its properties carry a WordColumn with filter settings and a DataReference. That
 * reference points either at a TFuncionario column or at a type reached through the Join chain on
 * the class, which covers the access account and profile, category, area, bank, and work-location
 * company and branch. The integer codes cdFuncionario, cdCategoria and cdBanco are the columns
 * those joins start from. MWRDProfissionalDoTimesheet is a bare code-and-name record on the same
 * table, with no joins and no column attributes.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.LawOffice.Messages;



namespace TORMETO.LawOffice.Messages.WORD {



    /// <summary>
    /// Every join below is inner, so a staff member missing an access account, profile, category,
    /// area, bank or work location is left out completely instead of showing up with blank fields.
    /// </summary>
    [Serializable]

    [DefaultTableName( "TFuncionario")]

    [Join(typeof(MWRDProfissionaisDaArea), "cdFuncionario",TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDContaDeAcesso), "cdFuncionario")]

    [Join(typeof(MWRDContaDeAcesso), "cdContaDeAcesso", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDPerfilConta), "cdContaDeAcesso")]

    [Join(typeof(MWRDPerfilConta), "cdPerfilDeAcesso", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDPerfilDeAcesso), "cdPerfilDeAcesso")]

    [Join(typeof(MWRDProfissionaisDaArea), "cdCategoria", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDCategoria), "cdCategoria")]

    [Join(typeof(MWRDProfissionaisDaArea), "cdFuncionario", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDAreaProfissional), "cdFuncionario")]

    [Join(typeof(MWRDAreaProfissional), "cdArea", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDAreaPadrao), "cdArea")]

    [Join(typeof(MWRDProfissionaisDaArea), "cdBanco", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDBanco), "cdBanco")]

    [Join(typeof(MWRDProfissionaisDaArea), "cdFuncionario", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDFuncionarioEmpresaLocalTrabalho), "cdFuncionario")]

    [Join(typeof(MWRDFuncionarioEmpresaLocalTrabalho), "cdEmpresa", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDEmpresaLocalDeTrabalho), "cdEmpresa")]

    [Join(typeof(MWRDEmpresaLocalDeTrabalho), "cdFilial", TORMETO.Framework.Data.JoinType.jInner, typeof(MWRDFilialLocalDeTrabalho), "cdFilial")]

    public class MWRDProfissionaisDaArea

    {

        #region Nome

        // This DataReference gives only a column name. Later properties such as ContaDeAcesso also
        // name the joined type that holds the column.
        private string _nome;

        [WordColumn(dsName = "Nome", dsTag = "Nome", dsFilterText= "Nome", geraFiltro = true
            ,dsExampleText1 = "Helena Tavares Nunes",dsExampleText2 = "Beatriz Fontes Araujo"
            , FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsNome")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        #endregion

        #region Apelido

        // Read from dsApelido and filtered as text, like Nome.
        private string _apelido;
        [WordColumn(dsName = "Apelido", dsTag = "Apelido", dsFilterText = "Apelido", geraFiltro = true
            , dsExampleText1 = "Helena", dsExampleText2 = "BFA"
            , FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsApelido")]

        public string Apelido
        {
            get { return _apelido; }
            set { _apelido = value; }
        }

        #endregion

        #region Estado Civil

        // Has no initializer, so until it is loaded it holds default(EstadoCivil), the member with
        // value 0. Filter options come from EstadoCivil.
        private EstadoCivil _estadoCivil;
        [WordColumn(dsName = "Estado Civil", dsTag = "EstadoCivil", dsFilterText = "Estado Civil", geraFiltro = true
            , dsExampleText1 = "Solteiro", dsExampleText2 = "Casado", FilterType = WordColumnAttribute.FilterMethod.porEnum
            , EnumType = typeof(EstadoCivil))]
        [DataReference("nrEstadoCivil")]
        public EstadoCivil EstadoCivil
        {
            get { return _estadoCivil; }
            set { _estadoCivil = value; }
        }

        #endregion

        #region Número Dependentes

        // Typed InteiroPositivo and formatted without decimals. It starts at 0, which is also a
        // real count, so an unloaded record looks the same as one with no dependents.
        private int _numeroDeDependentes;

        [WordColumn(dsName = "Número de dependentes", dsTag = "Dependentes", dsFilterText = "Número de Dependentes", geraFiltro = true
            , dsExampleText1 = "0", dsExampleText2 = "3", FilterType = WordColumnAttribute.FilterMethod.porNumero
            , numericType = TipoNumerico.InteiroPositivo, formatacao = WordColumnAttribute.FormatType.SemCasaDecimal)]
        [DataReference("nrDependentes")]
        public int NumeroDeDependentes
        {
            get { return _numeroDeDependentes; }
            set { _numeroDeDependentes = value; }
        }

        #endregion

        #region CPF

        // Kept as a string with its punctuation, as the samples show, and filtered as text rather
        // than as a number.
        private string _CPF;
        [WordColumn(dsName = "CPF", dsTag = "CPF", dsFilterText = "CPF", geraFiltro = true
            , dsExampleText1 = "716.711.311-50", dsExampleText2 = "269.388.320-21", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsCPF")]

        public string CPF
        {
            get { return _CPF; }
            set { _CPF = value; }
        }

        #endregion

        #region RG

        // Free text read from dsRG. The samples show a suffix in one case and none in the other,
        // so no fixed layout is applied.
        private string _RG;
        [WordColumn(dsName = "RG", dsTag = "RG", dsFilterText = "RG", geraFiltro = true
            , dsExampleText1 = "22.734.196-X SSP/SP", dsExampleText2 = "58904715-8", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsRG")]

        public string RG
        {
            get { return _RG; }
            set { _RG = value; }
        }

        #endregion

        #region Nascimento

        // Unlike most columns here, this one has no DataReference, only a WordColumn with date
        // filtering and AnoMesDia formatting. Until it is set it holds default(DateTime).
        private DateTime _dtNascimento;
        [WordColumn(dsName = "Data de Nascimento", dsTag = "Nascimento", dsFilterText = "Data de Nascimento", geraFiltro = true
            , dsExampleText1 = "15/02/1981", dsExampleText2 = "07/08/1972", FilterType = WordColumnAttribute.FilterMethod.porData, formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        public DateTime dtNascimento
        {
            get { return _dtNascimento; }
            set { _dtNascimento = value; }
        }

        #endregion

        #region OAB

        // Read from dsOAB and matched as a string, since the samples use different suffix styles.
        private string _OAB;
        [WordColumn(dsName = "OAB", dsTag = "OAB", dsFilterText = "OAB", geraFiltro = true
            , dsExampleText1 = "891.741-E", dsExampleText2 = "701.803/SP", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsOAB")]
        public string OAB
        {
            get { return _OAB; }
            set { _OAB = value; }
        }

        #endregion

        #region Email

        private string _email;
        [WordColumn(dsName = "E-mail", dsTag = "Email", dsFilterText = "E-mail", geraFiltro = true
            , dsExampleText1 = "helena@escritorio.example", dsExampleText2 = "beatriz.araujo@advogados.example"
            , FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsEmail")]

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        #endregion

        #region Conta De Acesso

        // Read from Login on MWRDContaDeAcesso, which is reached through the class-level join on
        // cdFuncionario.
        private string _contaDeAcesso;
        [WordColumn(dsName = "Conta de Acesso", dsTag = "ContaAcesso", dsFilterText = "Conta de Acesso", geraFiltro = true
            , dsExampleText1 = "helena.nunes", dsExampleText2 = "bfa", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference(typeof(MWRDContaDeAcesso), "Login")]
        public string ContaDeAcesso
        {
            get { return _contaDeAcesso; }
            set { _contaDeAcesso = value; }
        }

        #endregion

        #region Vínculo

        // An enum column read from nrVinculoEmpregaticio. Cargo below is separate free text, and
        // this class does not keep the two in step.
        private VinculoEmpregaticio _vinculo;

        [WordColumn(dsName = "Vínculo", dsTag = "Vinculo", dsFilterText = "Vínculo", geraFiltro = true
            , dsExampleText1 = "Estagiário", dsExampleText2 = "Sócio", FilterType = WordColumnAttribute.FilterMethod.porEnum, EnumType = typeof(VinculoEmpregaticio))]
        [DataReference("nrVinculoEmpregaticio")]
        public VinculoEmpregaticio Vinculo
        {
            get { return _vinculo; }
            set { _vinculo = value; }
        }

        #endregion

        #region Cargo

        // Free-text title from dsCargo, separate from both the Vinculo enum and the joined
        // Categoria name.
        private string _cargo;
        [WordColumn(dsName = "Cargo", dsTag = "Cargo", dsFilterText = "Cargo", geraFiltro = true
            , dsExampleText1 = "Estagiária", dsExampleText2 = "Sócio", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsCargo")]

        public string Cargo
        {
            get { return _cargo; }
            set { _cargo = value; }
        }

        #endregion

        #region Admissão

        // Shaped like dtNascimento: a WordColumn with a date filter and AnoMesDia format, and no
        // DataReference.
        private DateTime _dtAdmissao;

        [WordColumn(dsName = "Data de Admissão", dsTag = "Admissao", dsFilterText = "Data de Admissão", geraFiltro = true
            , dsExampleText1 = "01/01/2015", dsExampleText2 = "15/04/2000", FilterType = WordColumnAttribute.FilterMethod.porData
            , formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        public DateTime dtAdmissao
        {
            get { return _dtAdmissao; }
            set { _dtAdmissao = value; }
        }

        #endregion

        #region Categoria

        // Read from Nome on MWRDCategoria, joined through cdCategoria further down. This property
        // holds the name and cdCategoria holds the key.
        private string _categoria;
        [WordColumn(dsName = "Categoria", dsTag = "Categoria", dsFilterText = "Categoria", geraFiltro = true
            , dsExampleText1 = "Estagiário", dsExampleText2 = "Sócio Titular", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference(typeof(MWRDCategoria), "Nome")]
        public string Categoria
        {
            get { return _categoria; }
            set { _categoria = value; }
        }

        #endregion

        #region Local de Trabalho

        // Read from LocalDeTrabalho on MWRDFuncionarioEmpresaLocalTrabalho, the first link of the
        // join chain that continues to the company and then the branch.
        private string _localDeTrabalho;
        [WordColumn(dsName = "Local de Trabalho", dsTag = "LocalTrabalho", dsFilterText = "Local de Trabalho", geraFiltro = true
            , dsExampleText1 = "Silveira e Castro Advogados", dsExampleText2 = "Silveira e Castro - RJ", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference(typeof(MWRDFuncionarioEmpresaLocalTrabalho), "LocalDeTrabalho")]
        public string LocalDeTrabalho
        {
            get { return _localDeTrabalho; }
            set { _localDeTrabalho = value; }
        }

        #endregion

        #region Perfil de Acesso

        // Read from the PerfilDeAcesso column of MWRDContaDeAcesso, the same joined type
        // ContaDeAcesso uses.
        private string _perfilDeAcesso;
        [WordColumn(dsName = "Perfil de Acesso", dsTag = "PerfilAcesso", dsFilterText = "Perfil de Acesso", geraFiltro = true
            , dsExampleText1 = "Advogado", dsExampleText2 = "Estagiário", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference(typeof(MWRDContaDeAcesso), "PerfilDeAcesso")]

        public string PerfilDeAcesso
        {
            get { return _perfilDeAcesso; }
            set { _perfilDeAcesso = value; }
        }



        #endregion

        #region Banco

        // Read from Nome on MWRDBanco through cdBanco. Agencia and Conta below come straight from
        // TFuncionario.
        private string _banco;
        [WordColumn(dsName = "Banco", dsTag = "Banco", dsFilterText = "Banco", geraFiltro = true
            , dsExampleText1 = "Banco Alvorada S.A.", dsExampleText2 = "Banco Beg S.A.", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference(typeof(MWRDBanco), "Nome")]
        public string Banco
        {
            get { return _banco; }
            set { _banco = value; }
        }

        #endregion

        #region Agência

        // Stored as text, so leading zeros like those in the samples are kept.
        private string _agencia;

        [WordColumn(dsName = "Agência", dsTag = "Agencia", dsFilterText = "Agência", geraFiltro = true
            , dsExampleText1 = "0108", dsExampleText2 = "5661", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsAgencia")]

        public string Agencia
        {
            get { return _agencia; }
            set { _agencia = value; }
        }

        #endregion

        #region Conta

        // Also text, which keeps the hyphenated suffix shown in the samples.
        private string _conta;

        [WordColumn(dsName = "Conta", dsTag = "Conta", dsFilterText = "Conta", geraFiltro = true
            , dsExampleText1 = "010876-3", dsExampleText2 = "122344-50", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReference("dsConta")]

        public string Conta
        {
            get { return _conta; }
            set { _conta = value; }
        }

        #endregion



        #region cdFuncionario 

        // Key of the staff row. The class-level joins to MWRDContaDeAcesso, MWRDAreaProfissional
        // and MWRDFuncionarioEmpresaLocalTrabalho all start from this column. Like the other
        // codes, it defaults to 0 and has no WordColumn.
        private int _cdFuncionario = 0;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }


        #endregion



        #region cdCategoria 

        // Join column to MWRDCategoria, whose Nome fills Categoria.
        private int _cdCategoria = 0;

        public int cdCategoria
        {
            get { return _cdCategoria; }
            set { _cdCategoria = value; }
        }


        #endregion



        #region cdBanco 

        // Join column to MWRDBanco, whose Nome fills Banco.
        private int _cdBanco = 0;

        public int cdBanco
        {
            get { return _cdBanco; }
            set { _cdBanco = value; }
        }


        #endregion

        // Unlike the columns above, the address and notes fields below carry no WordColumn or
        // DataReference. Each is plain get/set storage.
        private string _dsLogradouro;
        private string _dsNumeroLogradouro;
        private string _dsComplemento;
        private string _dsBairro;
        private string _dsCidade;
        private string _dsEstado;
        private string _dsCEP;
        private string _dsObservacoes;

        public string dsObservacoes
        {
            get { return _dsObservacoes; }
            set { _dsObservacoes = value; }
        }
        public string dsCEP
        {
            get { return _dsCEP; }
            set { _dsCEP = value; }
        }
        public string dsEstado
        {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }
        public string dsCidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }
        public string dsBairro
        {
            get { return _dsBairro; }
            set { _dsBairro = value; }
        }
        public string dsComplemento
        {
            get { return _dsComplemento; }
            set { _dsComplemento = value; }
        }
        public string dsNumeroLogradouro
        {
            get { return _dsNumeroLogradouro; }
            set { _dsNumeroLogradouro = value; }
        }
        public string dsLogradouro
        {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }
    }

    /// <summary>
    /// Uses the same TFuncionario table as the class above but holds only a code and a name. It
    /// declares no Join attributes, so none of the access, category, bank or location tables are
    /// involved.
    /// </summary>
    [Serializable]

    [DefaultTableName("TFuncionario")]

    public class MWRDProfissionalDoTimesheet

    {

        #region cdFuncionario 

        private int _cdFuncionario = 0;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }


        #endregion

        #region Nome do Funcionário - Readonly

        /// <summary>
        /// No DataReference is given here, unlike Nome in MWRDProfissionaisDaArea, which names
        /// dsNome explicitly.
        /// </summary>
        private string _dsNome;

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        #endregion

    }
}
