/*
 * Declares message classes for the parties involved in processes. They range from plain key rows
 * on TProcessoParte to views that join processes, parties, roles and person or company records.
 * Properties marked DataReference take their value from a column of another joined type, and those
 * marked NoAutoDataLayerFill are not filled by the data layer, so code outside these classes sets
 * them or derives them. The PF and PJ subclasses copy the document number they read into the
 * shared dsCPF or dsCNPJ property of the base class. Callers can therefore read one property
 * whichever subtype was loaded.
 */
using System;
using System.Xml.Serialization;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Classe que representa a mensagem que foi utilizada para retornar os clientes compartilhados em comum por processos de um advogado na grid do dropdown do processo parte.
    /// </summary>
    [DefaultTableName("TParte"),
    Serializable,
    Join(typeof(MProcessoCompartilhadoPartePorCliente), "cdParte", JoinType.Left, typeof(MProcessoParte), "cdParte")]
    public class MProcessoCompartilhadoPartePorCliente : IMessage
    {
        /// <summary>
        /// All integer fields start at Int32.MinValue, so a value that was never filled is
        /// distinguishable from a real zero code or count.
        /// </summary>
        private int _qtdeProcessos = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private int _cdParte = Int32.MinValue;


        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        /// <summary>
        /// The process count is excluded from the automatic fill, so it stays Int32.MinValue unless
        /// code outside this class computes and assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public int qtdeProcessos
        {
            get { return _qtdeProcessos; }
            set { _qtdeProcessos = value; }
        }
    }
    /// <summary>
    /// A plain container with no table name: both members are excluded from the automatic fill, so
    /// the caller assigns the process code and the party array.
    /// </summary>
    [Serializable]
    public class MListaProcessoParte: IMessage 
    {
        /// <summary>
        /// Starts as null, so a list that was never assigned has no array rather than an empty one.
        /// </summary>
        private MProcessoParte[] _partes;
        private int _cdProcesso = Int32.MinValue;

        [NoAutoDataLayerFill()]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [NoAutoDataLayerFill()]
        public MProcessoParte[] Partes
        {
            get { return _partes; }
            set { _partes = value; }
        }
    }

    /// <summary>
    /// Reads TProcessoParte keyed by the process and party pair, adding only the party's name.
    /// </summary>
    [Serializable]
    [DefaultTableName("TProcessoParte")]
    public class MProcessoParte2 : IMessage
    {
        private int _cdProcesso = Int32.MinValue;
        private int _cdParte = Int32.MinValue;
        private string _dsNomeParte;

        [PrimaryKey]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        [PrimaryKey]
        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        /// <summary>
        /// Filled from the dsNome column of MParte, which the data layer links to this row.
        /// </summary>
        [DataReference(typeof(MParte), "dsNome")]
        public string dsNomeParte
        {
            get
            {
                return _dsNomeParte;
            }
            set
            {
                _dsNomeParte = value;
            }
        }
    }

    /// <summary>
    /// Joins each process party row to its process and to its party with inner joins, and to the
    /// party role with a left join. Under those join types a row needs a matching process and
    /// party, while a missing role leaves the role text empty.
    /// </summary>
    [Serializable]
    [DefaultTableName("TProcessoParte"),
    Join(typeof(MProcessoParte), "cdProcesso", JoinType.Inner, typeof(MProcesso), "cdProcesso"),
    Join(typeof(MProcessoParte), "cdParte", JoinType.Inner, typeof(MParte), "cdParte"),
    Join(typeof(MProcessoParte), "cdPartePapel", JoinType.Left, typeof(MPartePapel), "cdPartePapel")]
    public class MProcessoParteEnvolvido : IMessage
    {
        private int _cdProcesso = Int32.MinValue;
        private int _cdParte = Int32.MinValue;
        /// <summary>
        /// The involvement side starts at Polo.None until a row sets it.
        /// </summary>
        private Polo _nrEnvolvimento = Polo.None;
        private int _cdPartePapel = Int32.MinValue;
        private string _dsNome;
        private int _cdEscritorio = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private int _cdFuncionario = Int32.MinValue;
        private string _dsPapel;
        private string _dsNroProcesso;
        private string _dsCPF;
        private string _dsCNPJ;

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        public Polo nrEnvolvimento
        {
            get { return _nrEnvolvimento; }
            set { _nrEnvolvimento = value; }
        }

        /// <summary>
        /// Several properties here are DataReference columns pulled from the joined MProcesso,
        /// MParte or MPartePapel rather than from TProcessoParte itself.
        /// </summary>
        [DataReference(typeof(MProcesso), "cdEscritorio")]
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        [DataReference(typeof(MParte), "dsNome")]
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        [DataReference(typeof(MParte), "cdCliente")]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        [DataReference(typeof(MParte), "cdFuncionario")]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }


        public int cdPartePapel
        {
            get { return _cdPartePapel; }
            set { _cdPartePapel = value; }
        }

        [DataReference(typeof(MPartePapel), "dsPapel")]
        public string dsPapel
        {
            get { return _dsPapel; }
            set { _dsPapel = value; }
        }

        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsNroProcesso
        {
            get { return _dsNroProcesso; }
            set { _dsNroProcesso = value; }
        }

        /// <summary>
        /// Read-only and computed on each access, so it always reflects the current nrEnvolvimento
        /// and is never filled from data.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrEnvolvimentoText
        {
            get
            {
               // Passes the Polo type and the enum member's name, for example "None" for
               // Polo.None, to BindListObject.Translate and returns whatever text that call
               // produces.
               return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Polo), nrEnvolvimento.ToString());
            }
        }

        /// <summary>
        /// dsCNPJ and dsCPF are not filled automatically; the PJ and PF subclasses set them through
        /// their own data-referenced properties.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsCNPJ
        {
            get { return _dsCNPJ; }
            set { _dsCNPJ = value; }
        }

        [NoAutoDataLayerFill]
        public string dsCPF
        {
            get { return _dsCPF; }
            set { _dsCPF = value; }
        }


    }
    /// <summary>
    /// Narrows the base view to parties that also exist as natural persons, matching the party code
    /// against cdPartePessoaFisica through an inner join.
    /// </summary>
    [Join(typeof(MProcessoParte), "cdParte", JoinType.Inner, typeof(MPartePessoaFisica), "cdPartePessoaFisica")]
    public class MProcessoParteEnvolvidoPF : MProcessoParteEnvolvido
    {
        private string _dsCPF;

        /// <summary>
        /// Read from the dsCPF column of MPartePessoaFisica.
        /// </summary>
        [DataReference(typeof(MPartePessoaFisica), "dsCPF")]
        public string dsCPF_PF
        {
            get { return _dsCPF; }
            // The setter also writes the value to the base dsCPF, so code that reads dsCPF on a
            // base-typed reference sees the CPF the data layer loaded here.
            set { _dsCPF = value; this.dsCPF = value; }
        }
    }

    /// <summary>
    /// Same pattern as the PF subclass, but the inner join goes to MPartePessoaJuridica through
    /// cdPartePessoaJuridica.
    /// </summary>
    [Join(typeof(MProcessoParte), "cdParte", JoinType.Inner, typeof(MPartePessoaJuridica), "cdPartePessoaJuridica")]
    public class MProcessoParteEnvolvidoPJ : MProcessoParteEnvolvido
    {
        private string _dsCNPJ;

        [DataReference(typeof(MPartePessoaJuridica), "dsCNPJ")]
        public string dsCNPJ_PJ
        {
            get { return _dsCNPJ; }
            // Mirrors the value into the base dsCNPJ, so both properties hold the same string
            // after a fill.
            set { _dsCNPJ = value; this.dsCNPJ = value; }
        }
    }

    /// <summary>
    /// Classe que representa a mensagem que foi utilizada para retornar os envolvidos dos processos no grid de busca de prcessos por transacao de parte envolvida.
    /// </summary>
    [Join(typeof(MParte), "cdParte", JoinType.Left, typeof(MProcessoParte), "cdParte"),
    Join(typeof(MParte), "cdParte", JoinType.Inner, typeof(MPartePessoaFisica), "cdPartePessoaFisica"),
    Join(typeof(MProcessoParte), "cdPartePapel", JoinType.Left, typeof(MPartePapel), "cdPartePapel"),
    Join(typeof(MProcessoParte), "cdProcesso", JoinType.Left, typeof(MProcesso), "cdProcesso")
    ]
    public class MProcessoParteEnvolvidoBuscaPF : MParte
    {
        /// <summary>
        /// The type extends MParte, joins it left to MProcessoParte, the role and the process, and
        /// joins it inner to the natural-person table. As a result only parties with a person
        /// record qualify, while the process and role columns may come back empty.
        /// </summary>
        [DataReference(typeof(MPartePessoaFisica), "dsCPF")]
        public string dsCPF { get; set; }

        [DataReference(typeof(MPartePapel), "dsPapel")]
        public string dsPapel { get; set; }

        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsNroProcesso { get; set; }
    }


    /// <summary>
    /// Classe que representa a mensagem que foi utilizada para retornar os envolvidos dos processos no grid de busca de prcessos por transacao de parte envolvida.
    /// </summary>
    [Join(typeof(MParte), "cdParte", JoinType.Left, typeof(MProcessoParte), "cdParte"),
    Join(typeof(MParte), "cdParte", JoinType.Inner, typeof(MPartePessoaJuridica), "cdPartePessoaJuridica"),
    Join(typeof(MProcessoParte), "cdPartePapel", JoinType.Left, typeof(MPartePapel), "cdPartePapel"),
    Join(typeof(MProcessoParte), "cdProcesso", JoinType.Left, typeof(MProcesso), "cdProcesso")
   ]
    public class MProcessoParteEnvolvidoBuscaPJ : MParte
    {
        /// <summary>
        /// Company counterpart of the PF search view: the inner join to MPartePessoaJuridica keeps
        /// only parties with a company record, and the CNPJ comes from that table.
        /// </summary>
        [DataReference(typeof(MPartePessoaJuridica), "dsCNPJ")]
        public string dsCNPJ { get; set; }
    
        [DataReference(typeof(MPartePapel), "dsPapel")]
        public string dsPapel { get; set; }

        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsNroProcesso { get; set; }
    }

    /// <summary>
    /// Classe que representa os dados funcionais de fsoro de processos, participantes dos processos
    /// </summary>
    [Serializable, DefaultTableName("TProcessoParteDadoFuncional")]
    public class MProcessoParteDadoFuncional : IMessage
    {
        /// <summary>
        /// A row is keyed by the process and party pair, so each party has at most one employment
        /// record per process.
        /// </summary>
        private int _cdProcesso = Int32.MinValue;
        private int _cdParte = Int32.MinValue;
        /// <summary>
        /// The hiring regime starts at RegimeContratacao.None until it is set.
        /// </summary>
        private RegimeContratacao _nrRegimeContratacao = RegimeContratacao.None;
        /// <summary>
        /// Unlike the nullable dates in the favourites filter, these dates are non-nullable and
        /// start at DateTime.MinValue, which stands in for a date that was never set.
        /// </summary>
        private DateTime _dtDataAdmissao = DateTime.MinValue;
        private DateTime _dtDataDemissao = DateTime.MinValue;
        private string _dsCentroCusto;
        private string _dsCargo;
        private string _dsCargoEquivalente;
        private string _dsCargoEquiparacao;
        private string _dsArea;
        private string _dsDepartamento;

        [PrimaryKey]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        [PrimaryKey]
        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        public RegimeContratacao nrRegimeContratacao
        {
            get { return _nrRegimeContratacao; }
            set { _nrRegimeContratacao = value; }
        }

        public DateTime dtDataAdmissao
        {
            get { return _dtDataAdmissao; }
            set { _dtDataAdmissao = value; }
        }


        public DateTime dtDataDemissao
        {
            get { return _dtDataDemissao; }
            set { _dtDataDemissao = value; }
        }

        public string dsCentroCusto
        {
            get { return _dsCentroCusto; }
            set { _dsCentroCusto = value; }
        }

        public string dsCargo
        {
            get { return _dsCargo; }
            set { _dsCargo = value; }
        }
        public string dsCargoEquivalente
        {
            get { return _dsCargoEquivalente; }
            set { _dsCargoEquivalente = value; }
        }

        public string dsCargoEquiparacao
        {
            get { return _dsCargoEquiparacao; }
            set { _dsCargoEquiparacao = value; }
        }

        public string dsArea
        {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        public string dsDepartamento
        {
            get { return _dsDepartamento; }
            set { _dsDepartamento = value; }
        }

    }
}
