/*
 * Describes one party taking part in a case, mapped by default to TProcessoParte. The class is
 * linked by an inner join to MWRDParte and by left joins to the legal-person and natural-person
 * detail types. Stored properties take their values from columns of the type their DataReference
 * names. Email and CPFCNPJ are read-only and pick between the natural-person and legal-person
 * values each time they are read. WordTable names MWRDCaso as the parent, matched through
 * cdProcesso, with cdParte as the row id, and Decompor turns the filled object into a
 * ResultadoWord.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Partes que fazem parte do Caso.
    /// </summary>
    [Serializable, Join(typeof(MWRDCasoParte), "cdParte", JoinType.Inner, typeof(MWRDParte), "cdParte")]
    [Join(typeof(MWRDCasoParte), "cdParte", JoinType.Left, typeof(MWRDPartePessoaJuridica), "cdPartePessoaJuridica")]
    [Join(typeof(MWRDCasoParte), "cdParte", JoinType.Left, typeof(MWRDPartePessoaFisica),  "cdPartePessoaFisica")]
    [WordTable(dsName = "Parte", dsTag = "Parte", ParentType = typeof(MWRDCaso), geraFiltro = true)]
    [DefaultTableName("TProcessoParte")]
    public class MWRDCasoParte : IWRDMessage
    {
        private int _cdProcesso;
        /// <summary>
        /// Join key for three joins: an inner join to MWRDParte by cdParte, and left joins to
        /// MWRDPartePessoaJuridica by cdPartePessoaJuridica and MWRDPartePessoaFisica by cdPartePessoaFisica.
        /// </summary>
        private int _cdParte;
        /// <summary>
        /// Polo is the type given as EnumType to the porEnum filter on Tipo.
        /// </summary>
        private Polo _tipo;
        private string _nome;
        /// <summary>
        /// The two email fields are kept apart because they are filled from different joined types;
        /// the read-only Email property merges them.
        /// </summary>
        private string _emailPF;
        private string _emailPJ;
        private string _RG;
        /// <summary>
        /// CPF and CNPJ likewise come from the natural-person and legal-person types and are merged
        /// by the read-only CPFCNPJ property.
        /// </summary>
        private string _CPF;
        private string _CNPJ;
        private string _observacao;
        private string _dsNomeFantasia;
        private string _dsNomeContato;

        /// <summary>
        /// Nome da Parte
        /// </summary>
        [WordColumn(dsName = "Nome/Razão Social", dsTag = "Nome", dsFilterText = "Nome/Razão Social", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Fulano Pereira Lima", dsExampleText2 = "Beltrano Nunes Farias", visivelPorPadrao=true)]
        [DataReference(typeof(MWRDParte), "dsNome")]
        public string Nome
        {
            set
            {
                _nome = value;
            }
            // Filled from dsNome of MWRDParte, the inner-joined type, and marked visible by
            // default in its WordColumn.
            get
            {
                return _nome;
            }
        }

        /// <summary>
        /// Tipo de Participação da Parte
        /// </summary>
        [WordColumn(dsName = "Tipo", dsTag = "Tipo", dsFilterText = "Tipo", FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Polo Ativo", dsExampleText2 = "Polo Terceiro", EnumType = typeof(Polo), visivelPorPadrao=true)]
        [DataReference("nrEnvolvimento")]
        public Polo Tipo
        {
            // The single-argument DataReference names only the nrEnvolvimento column, with no
            // joined type.
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// CNPJ da Parte
        /// </summary>
        [DataReference(typeof(MWRDPartePessoaJuridica), "dsCNPJ")]
        public string CNPJ
        {
            // Has no WordColumn of its own; its value reaches Word only through CPFCNPJ.
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        /// <summary>
        /// CPF da Parte
        /// </summary>
        [DataReference(typeof(MWRDPartePessoaFisica), "dsCPF")]
        public string CPF
        {
            // Has no WordColumn of its own; its value reaches Word only through CPFCNPJ, where it
            // takes priority over CNPJ.
            get { return _CPF; }
            set { _CPF = value; }
        }

        /// <summary>
        /// RG da Parte
        /// </summary>
        [WordColumn(dsName = "RG", dsTag = "RG", dsFilterText = "RG", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "12.584.960-3 SSP/SP", dsExampleText2 = "103.890.155-7")]
        [DataReference(typeof(MWRDPartePessoaFisica), "dsRG")]
        public string RG
        {
            // Read from the natural-person type only, with no legal-person counterpart merged in,
            // unlike CPF and email.
            get { return _RG; }
            set { _RG = value; }
        }

        /// <summary>
        /// Email da Parte Pessoa Jurídica
        /// </summary>
        [DataReference(typeof(MWRDPartePessoaJuridica), "dsEmail")]
        public string EmailPJ
        {
            // Neither EmailPJ nor EmailPF has a WordColumn; Word sees them only through Email.
            get { return _emailPJ; }
            set { _emailPJ = value; }
        }

        /// <summary>
        /// Email da Parte Pessoa Física
        /// </summary>
        [DataReference(typeof(MWRDPartePessoaFisica), "dsEmail")]
        public string EmailPF
        {
            get { return _emailPF; }
            set { _emailPF = value; }
        }

        /// <summary>
        /// Retorna o Email da parte.
        /// </summary>
        [WordColumn(dsName = "E-mail", dsTag = "Email", dsFilterText = "E-mail", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "beltrano@provedor.example", dsExampleText2 = "cicrana@correio.example")]
        [NoAutoDataLayerFillAttribute]
        public string Email
        {
            // Getter only and marked NoAutoDataLayerFill; the value is derived at each read from
            // the two email fields.
            get
            {
                // Only a null PF email falls through to the PJ one. With _emailPF null and
                // _emailPJ set, the PJ value is returned. An empty-string PF email is returned as
                // is, even when a PJ email exists, and both null gives null.
                if (_emailPF == null)
                    return _emailPJ;
                else
                    return _emailPF;
            }
        }

        /// <summary>
        /// Retorna o CNPJ da parte, ou o CPF, caso essa seja uma Pessoa Física.
        /// </summary>
        [WordColumn(dsName = "CPF/CNPJ", dsTag = "CPFCNPJ", dsFilterText = "CPF/CNPJ", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "638.939.832-87", dsExampleText2 = "26.731.609/0001-24")]
        [NoAutoDataLayerFillAttribute]
        public string CPFCNPJ
        {
            get
            {
                // Prefers CPF. With _CPF null and _CNPJ set, the CNPJ is returned. Any non-null
                // CPF, even an empty one, wins, and both null gives null.
                if (_CPF == null)
                    return _CNPJ;
                else
                    return _CPF;
            }
        }       

        /// <summary>
        /// Observação sobre a Parte no Caso.
        /// </summary>
        [WordColumn(dsName = "Observação", dsTag = "Observacao", dsFilterText = "Observação", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Confirmar dados com Renata.", dsExampleText2 = "Irmão do acusado.")]
        [DataReference(typeof(MWRDCasoParte), "dsComentarios")]
        public string Observacao
        {
            // The DataReference names MWRDCasoParte itself with dsComentarios, so the value comes
            // from this type's own column rather than from a joined type.
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// Nome de Contato para a Parte
        /// </summary>
        [WordColumn(dsName = "Nome do Contato", dsTag = "Contato", dsFilterText = "Nome do Contato", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Helena Rocha", dsExampleText2 = "Paula Mendes")]
        [DataReference(typeof(MWRDPartePessoaJuridica))]
        public string dsNomeContato
        {
            // The DataReference gives only the legal-person type, with no column name.
            get { return _dsNomeContato; }
            set { _dsNomeContato = value; }
        }

        /// <summary>
        /// Nome Fantasia para a Parte
        /// </summary>
        [WordColumn(dsName = "Nome Fantasia", dsTag = "NomeFantasia", dsFilterText = "Nome Fantasia", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Panificadora Pão Doce", dsExampleText2 = "Escola de Inglês English")]
        [DataReference(typeof(MWRDPartePessoaJuridica))]
        public string dsNomeFantasia
        {
            // The DataReference gives only the legal-person type, with no column name.
            get { return _dsNomeFantasia; }
            set { _dsNomeFantasia = value; }
        }

        /// <summary>
        /// Id da Parte
        /// </summary>
        [WordTableID]
        public int cdParte
        {
            set
            {
                // Marked WordTableID, identifying this party row for Word.
                _cdParte = value;
            }
            get
            {
                return _cdParte;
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
                // Marked WordParentTableID; links the row to the MWRDCaso parent named in
                // WordTable.
                _cdProcesso = value;
            }
            get
            {
                return _cdProcesso;
            }
        }

        /// <summary>
        /// Retorna uma lista de ResultadoWord.
        /// </summary>
        public ResultadoWord Decompor()
        {
            // A new Decompositor typed to this class is created per call; the ResultadoWord it
            // builds is returned unchanged.
            Decompositor<MWRDCasoParte> d = new Decompositor<MWRDCasoParte>();
            return d.Decompor(this);
        }
    }    
}
