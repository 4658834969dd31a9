/*
 * Describes one professional attached to a practice area as a flat record for Word document
 * merging. The class attributes name the view VWRDAreaFuncionario as its source. They also declare
 * inner joins that bring in the MWRDAreaPadrao name, the professional's personal, address and bank
 * data, the category and the bank. Each exported property pairs a WordColumn attribute with a
 * DataReference: the WordColumn gives the label, merge tag, filter kind and sample values, and the
 * DataReference names the joined type and column the value is read from. cdFuncionario and cdArea
 * carry the row and parent keys. Decompor hands the filled instance to a Decompositor and returns
 * its ResultadoWord.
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
    /// Declares the Word table, nested under MWRDArea. All four Join attributes are Inner: cdArea
    /// links to MWRDAreaPadrao and cdFuncionario to MWRDProfissionaisDaArea, and from that type
    /// cdCategoria reaches MWRDCategoria and cdBanco reaches MWRDBanco. Take a row with
    /// cdFuncionario 7 whose professional record holds cdBanco 3: it matches the
    /// MWRDProfissionaisDaArea row keyed 7 and then MWRDBanco row 3. An inner join keeps a row only
    /// when every link finds a match, so a professional with no matching category or bank row drops
    /// out.
    /// </summary>
    [WordTable(dsName      = "Funcionário",
               dsTag       = "Funcionario",
               ParentType  = typeof(MWRDArea),
               geraFiltro  = true)]
    [DefaultTableName("VWRDAreaFuncionario")]
    [Join(typeof(MWRDAreaProfissional), "cdArea", JoinType.Inner, typeof(MWRDAreaPadrao), "cdArea")]
    [Join(typeof(MWRDAreaProfissional), "cdFuncionario", JoinType.Inner, typeof(MWRDProfissionaisDaArea), "cdFuncionario")]
    [Join(typeof(MWRDProfissionaisDaArea), "cdCategoria", JoinType.Inner, typeof(MWRDCategoria), "cdCategoria")]
    [Join(typeof(MWRDProfissionaisDaArea), "cdBanco", JoinType.Inner, typeof(MWRDBanco), "cdBanco")]
    [Serializable]
    public class MWRDAreaProfissional : IWRDMessage
    {
        /// <summary>
        /// Row key behind cdFuncionario; it is the value the join to MWRDProfissionaisDaArea
        /// matches on.
        /// </summary>
        int      _cdFuncionario;
        /// <summary>
        /// Parent key behind cdArea, and also the column the MWRDAreaPadrao join matches on.
        /// </summary>
        int      _cdArea;
        /// <summary>
        /// _inPadrao is a bool, while _inSupervisor and _inGerente are ints; their properties carry
        /// no WordColumn attribute, and the setters store any value unchanged.
        /// </summary>
        bool     _inPadrao;
        int      _inSupervisor;
        int      _inGerente;
        String   _nome;
        string  _apelido;
        /// <summary>
        /// Enum-typed, like _vinculo below; both properties declare porEnum filters with EnumType
        /// set to the matching enum.
        /// </summary>
        EstadoCivil _estadoCivil;
        /// <summary>
        /// An int, so an unloaded value reads as 0.
        /// </summary>
        int   _numeroDeDependentes;
        String  _CPF;
        String  _RG;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue until set, so an unloaded date is that
        /// minimum rather than null; the same holds for _dtAdmissao and _dtFim.
        /// </summary>
        DateTime _dtNascimento;
        String  _OAB;
        string  _email;
        string  _contaDeAcesso;
        VinculoEmpregaticio _vinculo;
        string  _cargo;
        DateTime _dtAdmissao;
        /// <summary>
        /// _categoria, _areaPadrao and _banco hold display text read from joined types, not numeric
        /// codes.
        /// </summary>
        string  _categoria;
        string  _areaPadrao;
        string  _localDeTrabalho;
        string  _perfilDeAcesso;
        string  _banco;
        string  _agencia;
        string  _conta;
        DateTime _dtFim;
        /// <summary>
        /// The ds-prefixed fields hold the notes and the address parts, each read through a
        /// DataReference to the ds column of the same name in MWRDProfissionaisDaArea.
        /// </summary>
        string _dsObservacoes;
        string _dsCEP;
        string _dsEstado;
        string _dsCidade;
        string _dsBairro;
        string _dsComplemento;
        string _dsNumeroLogradouro;
        string _dsLogradouro;

        /// <summary>
        /// Nome is the only column in this class with visivelPorPadrao set to true, so it is the
        /// one declared visible by default; the value comes from the Nome column of
        /// MWRDProfissionaisDaArea.
        /// </summary>
        [WordColumn(dsName            = "Nome",
               dsTag             = "Nome",
               dsFilterText      = "Nome",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "Maria Rita de Cassia Pereira Campos",
               dsExampleText2    = "Amanda Regina Duarte Barbosa Moraes",
               visivelPorPadrao  = true )]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Nome")]
        public String Nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                // Plain assignment with no trimming or null check; whatever the data layer or a
                // caller sets is the value merged.
                this._nome = value;
            }
        }

        /// <summary>
        /// The address block runs from here down to CEP. Each property maps to a ds column of
        /// MWRDProfissionaisDaArea and uses a dsTag ending in ProfissionalDaArea, which keeps these
        /// tags apart from short tags such as Nome or Email in this class.
        /// </summary>
        [WordColumn(dsName            = "Logradouro",
               dsTag             = "LogradouroProfissionalDaArea",
               dsFilterText      = "Logradouro",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "Rua Distante",
               dsExampleText2    = "Rua Próxima")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dsLogradouro")]
        public String Logradouro
        {
            get { return this._dsLogradouro; }
            set { this._dsLogradouro = value; }
        }


        /// <summary>
        /// Held as a string, so the property accepts entries that are not plain integers; the
        /// column still declares SemCasaDecimal formatting, the same format NumeroDeDependentes
        /// uses.
        /// </summary>
        [WordColumn(dsName         = "Número",
               dsTag             = "NumeroLogradouroProfissionalDaArea",
               dsFilterText      = "Número",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "10",
               dsExampleText2    = "157",
               formatacao        = WordColumnAttribute.FormatType.SemCasaDecimal)]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dsNumeroLogradouro")]
        public String NumeroLogradouro
        {
            get { return this._dsNumeroLogradouro; }
            set { this._dsNumeroLogradouro = value; }
        }
        /// <summary>
        /// Free-text address complement, filtered with porString like the rest of the address
        /// block.
        /// </summary>
        [WordColumn(dsName         = "Complemento",
               dsTag             = "ComplementoProfissionalDaArea",
               dsFilterText      = "Complemento",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "Casa",
               dsExampleText2    = "Apto. 70, Bloco X")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dsComplemento")]
        public String Complemento
        {
            get { return this._dsComplemento; }
            set { this._dsComplemento = value; }
        }

        /// <summary>
        /// Neighbourhood text read from dsBairro; its tag follows the ProfissionalDaArea suffix
        /// pattern of the address block.
        /// </summary>
        [WordColumn(dsName         = "Bairro",
               dsTag             = "BairroProfissionalDaArea",
               dsFilterText      = "Bairro",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "Vila Clotilde",
               dsExampleText2    = "Jardim das Flores")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dsBairro")]
        public String Bairro
        {
            get { return this._dsBairro; }
            set { this._dsBairro = value; }
        }

        /// <summary>
        /// City text read from dsCidade, filtered as a string.
        /// </summary>
        [WordColumn(dsName         = "Cidade",
               dsTag             = "CidadeProfissionalDaArea",
               dsFilterText      = "Cidade",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "Santos",
               dsExampleText2    = "São Paulo")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dsCidade")]
        public String Cidade
        {
            get { return this._dsCidade; }
            set { this._dsCidade = value; }
        }

        /// <summary>
        /// Estado is the address state held as a string. It is separate from the enum-typed
        /// EstadoCivil property further down, and the tags EstadoProfissionalDaArea and EstadoCivil
        /// keep the two apart.
        /// </summary>
        [WordColumn(dsName         = "Estado",
               dsTag             = "EstadoProfissionalDaArea",
               dsFilterText      = "Estado",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "SP",
               dsExampleText2    = "SC")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dsEstado")]
        public String Estado
        {
            get { return this._dsEstado; }
            set { this._dsEstado = value; }
        }

        /// <summary>
        /// Kept as a string, so leading zeros are preserved as typed; nothing here checks length or
        /// format.
        /// </summary>
        [WordColumn(dsName       = "CEP",
               dsTag             = "CEPProfissionalDaArea",
               dsFilterText      = "CEP",
               FilterType        = WordColumnAttribute.FilterMethod.porString,
               geraFiltro        = true,
               dsExampleText1    = "018500010",
               dsExampleText2    = "15460000")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dsCEP")]
        public String CEP
        {
            get { return this._dsCEP; }
            set { this._dsCEP = value; }
        }

        /// <summary>
        /// Free-text notes read from dsObservacoes, with a porString filter like the other text
        /// columns.
        /// </summary>
        [WordColumn(dsName = "Observações",
                    dsTag = "ObservacoesProfissionalDaArea",
                    dsFilterText = "Observações",
                    FilterType = WordColumnAttribute.FilterMethod.porString,
                    geraFiltro = true,
                    dsExampleText1 = "Nova estagiária contratada pela equipe Cível. Indicação do advogado Lucas.",
                    dsExampleText2 = "Receberá comissão sobre o cliente Aspas Papelaria Ltda.")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dsObservacoes")]
        public String Observacoes
        {
            get { return this._dsObservacoes; }
            set { this._dsObservacoes = value; }
        }

        /// <summary>
        /// Carries no WordColumn or DataReference attribute, so unlike the columns above it
        /// declares no template column or filter; if never set it stays DateTime.MinValue.
        /// </summary>
        public DateTime dtFim
        {
            get
            {
                return this._dtFim;
            }
            set
            {
                this._dtFim = value;
            }
        }

        /// <summary>
        /// WordTableID marks this as the key of each row in this Word table. It is also the
        /// cdFuncionario the MWRDProfissionaisDaArea join matches, so changing it changes which
        /// joined professional data belongs with the row.
        /// </summary>
        [WordTableID]
        public int cdFuncionario
        {
            get
            {
                return this._cdFuncionario;
            }
            set
            {
                this._cdFuncionario = value;
            }
        }

        /// <summary>
        /// Conta, Agencia and Banco are all strings read from MWRDProfissionaisDaArea, so
        /// separators and leading zeros stay as typed.
        /// </summary>
        [WordColumn(dsName            = "Conta",
               dsTag                  = "Conta",
               dsFilterText           = "Conta",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "010876-3",
               dsExampleText2         = "122344-50")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Conta")]
        public String Conta
        {
            get
            {
                return this._conta;
            }
            set
            {
                this._conta = value;
            }
        }

        /// <summary>
        /// Branch number held as text and filtered as a string, like Conta.
        /// </summary>
        [WordColumn(dsName            = "Agência",
               dsTag                  = "Agencia",
               dsFilterText           = "Agência",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "0108",
               dsExampleText2         = "5661")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Agencia")]
        public String Agencia
        {
            get
            {
                return this._agencia;
            }
            set
            {
                this._agencia = value;
            }
        }

        /// <summary>
        /// The bank name is read from the Banco column of MWRDProfissionaisDaArea. The MWRDBanco
        /// join declared on the class links through cdBanco, and MWRDBanco itself exposes its name
        /// as Nome.
        /// </summary>
        [WordColumn(dsName            = "Banco",
               dsTag                  = "Banco",
               dsFilterText           = "Banco",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "Banco Alvorada S.A.",
               dsExampleText2         = "Banco Beg S.A.")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Banco")]
        public String Banco
        {
            get
            {
                return this._banco;
            }
            set
            {
                this._banco = value;
            }
        }

        /// <summary>
        /// Unlike the other columns, this one reads from MWRDAreaPadrao, reached through the cdArea
        /// join. It therefore takes the Nome of the MWRDAreaPadrao record matched on this row's
        /// cdArea.
        /// </summary>
        [WordColumn(dsName            = "Área Padrão",
               dsTag                  = "AreaPadrao",
               dsFilterText           = "Área Padrão",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "Cível",
               dsExampleText2         = "Societário")]
        [DataReference(typeof(MWRDAreaPadrao), "Nome")]
        public String AreaPadrao
        {
            get
            {
                return this._areaPadrao;
            }
            set
            {
                this._areaPadrao = value;
            }
        }

        /// <summary>
        /// Text read from MWRDProfissionaisDaArea; the MWRDCategoria join on the class is reached
        /// from that type's cdCategoria.
        /// </summary>
        [WordColumn(dsName            = "Categoria",
               dsTag                  = "Categoria",
               dsFilterText           = "Categoria",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "Estagiário",
               dsExampleText2         = "Sócio Titular")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Categoria")]
        public String Categoria
        {
            get
            {
                return this._categoria;
            }
            set
            {
                this._categoria = value;
            }
        }

        /// <summary>
        /// Date column with a porData filter and AnoMesDia formatting. The format is declared by
        /// the attribute, not applied by this property, which returns the stored DateTime
        /// unchanged; an unloaded value is DateTime.MinValue.
        /// </summary>
        [WordColumn(dsName = "Data de Admissão",
                    dsTag = "DataAdimissao",
                    dsFilterText = "Data de Admissão",
                    FilterType = WordColumnAttribute.FilterMethod.porData,
                    geraFiltro = true,
                    dsExampleText1 = "01/01/2015",
                    dsExampleText2 = "15/04/2000",
                    formatacao = WordColumnAttribute.FormatType.AnoMesDia)]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dtAdmissao")]
        public DateTime dtAdmissao
        {
            get
            {
                return this._dtAdmissao;
            }
            set
            {
                this._dtAdmissao = value;
            }
        }

        /// <summary>
        /// Job title as free text, separate from Vinculo, which holds an enum.
        /// </summary>
        [WordColumn(dsName            = "Cargo",
               dsTag                  = "Cargo",
               dsFilterText           = "Cargo",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "Estagiária",
               dsExampleText2         = "Sócio")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Cargo")]
        public String Cargo
        {
            get
            {
                return this._cargo;
            }
            set
            {
                this._cargo = value;
            }
        }

        /// <summary>
        /// porEnum filter over VinculoEmpregaticio, given through EnumType; the property holds the
        /// enum value itself.
        /// </summary>
        [WordColumn(dsName            = "Vínculo",
               dsTag                  = "Vinculo",
               dsFilterText           = "Vínculo",
               FilterType             = WordColumnAttribute.FilterMethod.porEnum,
               geraFiltro             = true,
               dsExampleText1         = "Estagiário",
               dsExampleText2         = "Sócio",
               EnumType               = typeof (VinculoEmpregaticio))]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Vinculo")]
        public VinculoEmpregaticio Vinculo
        {
            get
            {
                return this._vinculo;
            }
            set
            {
                this._vinculo = value;
            }
        }

        /// <summary>
        /// Text column; nothing here checks the address format.
        /// </summary>
        [WordColumn(dsName = "E-mail",
                    dsTag = "Email",
                    dsFilterText = "E-mail",
                    FilterType = WordColumnAttribute.FilterMethod.porString,
                    geraFiltro = true,
                    dsExampleText1 = "usuario1@escritorio.example",
                    dsExampleText2 = "usuario2@advocacia.example")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Email")]
        public String Email
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
            }
        }

        /// <summary>
        /// Kept as text, so the punctuation in values like the samples is preserved and the
        /// porString filter compares it as written.
        /// </summary>
        [WordColumn(dsName            = "OAB",
               dsTag                  = "OAB",
               dsFilterText           = "OAB",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "891.741-E",
               dsExampleText2         = "701.803/SP")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "OAB")]
        public String OAB
        {
            get
            {
                return this._OAB;
            }
            set
            {
                this._OAB = value;
            }
        }

        /// <summary>
        /// Same date handling as dtAdmissao: a porData filter, AnoMesDia format declared on the
        /// attribute, and MinValue when not loaded.
        /// </summary>
        [WordColumn(dsName            = "Data de Nascimento",
               dsTag                  = "DataNascimento",
               dsFilterText           = "Data de Nascimento",
               FilterType             = WordColumnAttribute.FilterMethod.porData,
               geraFiltro             = true,
               dsExampleText1         = "14/07/1975",
               dsExampleText2         = "22/11/1987",
               formatacao             = WordColumnAttribute.FormatType.AnoMesDia)]
        [DataReference(typeof(MWRDProfissionaisDaArea), "dtNascimento")]
        public DateTime dtNascimento
        {
            get
            {
                return this._dtNascimento;
            }
            set
            {
                this._dtNascimento = value;
            }
        }

        /// <summary>
        /// RG and CPF below are strings that keep their punctuation and any suffix as typed, and
        /// both are filtered as text.
        /// </summary>
        [WordColumn(dsName            = "RG",
               dsTag                  = "RG",
               dsFilterText           = "RG",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "22.734.196-X SSP/SP",
               dsExampleText2         = "58904715-8")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "RG")]
        public String RG
        {
            get
            {
                return this._RG;
            }
            set
            {
                this._RG = value;
            }
        }

        /// <summary>
        /// Read from the CPF column of MWRDProfissionaisDaArea.
        /// </summary>
        [WordColumn(dsName            = "CPF",
               dsTag                  = "CPF",
               dsFilterText           = "CPF",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "716.711.311-50",
               dsExampleText2         = "269.388.320-21")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "CPF")]
        public String CPF
        {
            get
            {
                return this._CPF;
            }
            set
            {
                this._CPF = value;
            }
        }

        /// <summary>
        /// An int with a porString filter and SemCasaDecimal format, so a count of 3 stays 3 with
        /// no decimal part. An unloaded value reads as 0, which looks the same as no dependants.
        /// </summary>
        [WordColumn(dsName = "Número de Dependentes",
                    dsTag = "NumDependentes",
                    dsFilterText = "Número de Dependentes",
                    FilterType = WordColumnAttribute.FilterMethod.porString,
                    geraFiltro = true,
                    dsExampleText1 = "0",
                    dsExampleText2 = "3",
                    formatacao = WordColumnAttribute.FormatType.SemCasaDecimal)]
        [DataReference(typeof(MWRDProfissionaisDaArea), "NumeroDeDependentes")]
        public int NumeroDeDependentes
        {
            get
            {
                return this._numeroDeDependentes;
            }
            set
            {
                this._numeroDeDependentes = value;
            }
        }

        /// <summary>
        /// The property shares its enum type's name. typeof in the attribute takes a type name, so
        /// typeof(EstadoCivil) still resolves to the enum while EstadoCivil alone in member code
        /// means this property.
        /// </summary>
        [WordColumn(dsName = "Estado Civil",
                    dsTag = "EstadoCivil",
                    dsFilterText = "Estado Civil",
                    FilterType = WordColumnAttribute.FilterMethod.porEnum,
                    geraFiltro = true,
                    dsExampleText1 = "Casado",
                    dsExampleText2 = "Solteiro",
                    EnumType = typeof(EstadoCivil))]
        [DataReference(typeof(MWRDProfissionaisDaArea), "EstadoCivil")]
        public EstadoCivil EstadoCivil
        {
            get
            {
                return this._estadoCivil;
            }
            set
            {
                this._estadoCivil = value;
            }
        }

        /// <summary>
        /// Short name, separate from Nome, read from the Apelido column.
        /// </summary>
        [WordColumn(dsName            = "Apelido",
               dsTag                  = "Apelido",
               dsFilterText           = "Apelido",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "Maria Rita",
               dsExampleText2         = "ARD")]
        [DataReference(typeof(MWRDProfissionaisDaArea), "Apelido")]
        public String  Apelido
        {
            get
            {
                return this._apelido;
            }
            set
            {
                this._apelido = value;
            }
        }


        /// <summary>
        /// No WordColumn attribute; the int is stored as given, and no value range is checked here.
        /// </summary>
        public int inGerente
        {
            get
            {
                return this._inGerente;
            }
            set
            {
                this._inGerente = value;
            }
        }

        /// <summary>
        /// Same shape as inGerente: an untagged int stored without checks.
        /// </summary>
        public int inSupervisor
        {
            get
            {
                return this._inSupervisor;
            }
            set
            {
                this._inSupervisor = value;
            }
        }

        /// <summary>
        /// A bool, unlike the two int indicators above, and equally without Word attributes.
        /// </summary>
        public bool inPadrao
        {
            get
            {
                return this._inPadrao;
            }
            set
            {
                this._inPadrao = value;
            }
        }

        /// <summary>
        /// WordParentTableID marks the link to the parent table. With ParentType MWRDArea on the
        /// class, this value ties the row to its area, and it is also the key the MWRDAreaPadrao
        /// join matches.
        /// </summary>
        [WordParentTableID]
        public int cdArea
        {
            get
            {
                return this._cdArea;
            }
            set
            {
                this._cdArea = value;
            }
        }

        /// <summary>
        /// Builds a new Decompositor typed to this class on every call, so this method keeps
        /// nothing between calls. The instance is passed as it stands, so the properties must be
        /// filled before calling.
        /// </summary>
        public ResultadoWord Decompor()
        {
            var d = new Decompositor<MWRDAreaProfissional>();
            return d.Decompor(this);
        }
    }
}
