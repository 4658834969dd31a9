/*
 * Describes a party stored in TParte. It has a set of column-backed properties (key, client,
 * employee, name and flags), followed by a region of related objects and arrays marked
 * NoAutoDataLayerFill. The natural-person and legal-entity subtypes extend this class, and
 * XmlInclude lets XmlSerializer write and read them wherever an MParte is declared. Each _has
 * property reports whether a related array holds anything, so callers can test it before
 * iterating.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// XmlSerializer only knows the declared type, so without these XmlInclude entries, serializing
    /// an MParte member that holds a subtype instance throws InvalidOperationException.
    /// </summary>
    [Serializable, DefaultTableName("TParte")]
    [XmlInclude(typeof(MPartePessoaJuridica))]
    [XmlInclude(typeof(MPartePessoaFisica))]
    public class MParte : IMessage
    {
        /// <summary>
        /// Key fields start at int.MinValue instead of zero, so an unassigned key can be told apart
        /// from a stored value of 0.
        /// </summary>
        private int _cdParte = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private string _dsNome;
        private bool _inContato;
        private int _cdFuncionarioCadastro = int.MinValue;
        /// <summary>
        /// Defaults to true, so a newly built party counts as migrated unless a caller clears it;
        /// the other booleans in this class default to false.
        /// </summary>
        private bool _inMigradoParaNovosContatos = true;

        // Not data layer part
        private TipoPessoa _tipoParte;
        private MCliente _cliente;
        private MPartePessoaFisica _pessoaFisica;
        private MPartePessoaJuridica _pessoaJuridica;
        private MFuncionario _funcionario;
        private MProcessoParte[] _ProcessoParte;
        private MEnderecoParte[] _EnderecoParte;
        private MTelefoneParte[] _TelefoneParte;
        private MConsultaProcessosProcessoAdvogadoParte[] _AdvogadoParte;
        private MProcessoParteDadoFuncional[] _ProcessoParteDadoFuncional;
        private bool _parteVeioPeloPreCadastro;

        private bool _poloPrincipal;
        private string _observacoes;
        private int? _tipoEnvolvimento;

        /// <summary>
        /// Auto-property with no attribute and no initializer, so it starts null.
        /// </summary>
        public string dsCodigoOriginal { get; set; }

        /// <summary>
        /// Primary key marked Identity, unlike the subtype keys, which carry PrimaryKey alone.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        /// <summary>
        /// The only property in this class with ColumnAttributes, which names the column dsNome
        /// with type string and false as the third argument.
        /// </summary>
        [ColumnAttributes("dsNome", typeof(string), false)]
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        public bool inContato
        {
            get { return _inContato; }
            set { _inContato = value; }
        }

        public int cdFuncionarioCadastro
        {
            get { return _cdFuncionarioCadastro; }
            set { _cdFuncionarioCadastro = value; }
        }

        public bool inMigradoParaNovosContatos
        {
            get { return _inMigradoParaNovosContatos; }
            set { _inMigradoParaNovosContatos = value; }
        }

        #region Parte Extra

        /// <summary>
        /// Everything in this region carries NoAutoDataLayerFill, which sets it apart from the
        /// column properties above; the class itself never assigns these members, so they stay
        /// null, false or 0 until a caller sets them.
        /// </summary>
        [NoAutoDataLayerFill]
        public MFuncionario Funcionario
        {
            get { return this._funcionario; }
            set { this._funcionario = value; }
        }

        [NoAutoDataLayerFill]
        public MPartePessoaJuridica PessoaJuridica
        {
            get { return _pessoaJuridica; }
            set { _pessoaJuridica = value; }
        }

        [NoAutoDataLayerFill]
        public MPartePessoaFisica PessoaFisica
        {
            get { return _pessoaFisica; }
            set { _pessoaFisica = value; }
        }

        [NoAutoDataLayerFill]
        public MCliente Cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }

        [NoAutoDataLayerFill]
        public TipoPessoa TipoParte
        {
            get { return _tipoParte; }
            set { _tipoParte = value; }
        }

        [NoAutoDataLayerFill]
        public bool PoloPrincipal
        {
            get { return _poloPrincipal; }
            set { _poloPrincipal = value; }
        }

        /// <summary>
        /// Nullable, so null means no involvement type was assigned, unlike the int.MinValue
        /// convention used by the key fields.
        /// </summary>
        [NoAutoDataLayerFill]
        public int? TipoEnvolvimento
        {
            get { return _tipoEnvolvimento; }
            set { _tipoEnvolvimento = value; }
        }

        [NoAutoDataLayerFill]
        public string Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }

        [NoAutoDataLayerFill]
        public MProcessoParte[] ProcessoParte
        {
            get { return _ProcessoParte; }
            set { _ProcessoParte = value; }
        }

        [NoAutoDataLayerFill]
        public MProcessoParteDadoFuncional[] ProcessoParteDadoFuncional
        {
            get { return _ProcessoParteDadoFuncional; }
            set { _ProcessoParteDadoFuncional = value; }
        }

        [NoAutoDataLayerFill]
        public MEnderecoParte[] EnderecoParte
        {
            get { return _EnderecoParte; }
            set { _EnderecoParte = value; }
        }

        [NoAutoDataLayerFill]
        public MTelefoneParte[] TelefoneParte
        {
            get { return _TelefoneParte; }
            set { _TelefoneParte = value; }
        }

        [NoAutoDataLayerFill]
        public MConsultaProcessosProcessoAdvogadoParte[] AdvogadoParte
        {
            get { return _AdvogadoParte; }
            set { _AdvogadoParte = value; }
        }

        [NoAutoDataLayerFill]
        public bool ParteVeioPeloPreCadastro
        {
            get { return _parteVeioPeloPreCadastro; }
            set { _parteVeioPeloPreCadastro = value; }
        }

        /// <summary>
        /// Each _has property returns true only for a non-null array with at least one element;
        /// null and an empty array both give false. These properties are read-only and, unlike the
        /// arrays they test, carry no NoAutoDataLayerFill attribute.
        /// </summary>
        public bool _hasProcessoParte
        {
            get { return _ProcessoParte != null && _ProcessoParte.Length != 0; }
        }

        public bool _hasEnderecoParte
        {
            get { return _EnderecoParte != null && _EnderecoParte.Length != 0; }
        }

        public bool _hasTelefoneParte
        {
            get { return _TelefoneParte != null && _TelefoneParte.Length != 0; }
        }

        public bool _hasAdvogadoParte
        {
            get { return _AdvogadoParte != null && _AdvogadoParte.Length != 0; }
        }

        public bool _hasProcessoParteDadoFuncional
        {
            get { return _ProcessoParteDadoFuncional != null && _ProcessoParteDadoFuncional.Length != 0; }
        }

        #endregion

    }
}
