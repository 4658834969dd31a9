/*
 * Serializable message classes for the framework's auto data layer, most of them mapped to the
 * TCliente table. Each class is a different projection of a client row. Attributes declare the
 * table, the key and identity columns, and the outer or inner joins, and DataReference pulls
 * chosen columns from joined tables. Properties marked NoAutoDataLayerFill are computed or set by
 * the caller rather than read from the query. Integer fields start at int.MinValue, and the Text
 * and formatted properties read that value as "no value" and render it as empty text. The computed
 * getters build display strings: a tree title, a formatted phone number and translated enum
 * labels.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
    #region MClienteDesligamentoFuncionario

    /// <summary>
    /// Client key and name, plus two new-manager fields that the data layer does not fill, so they
    /// stay at int.MinValue and null until calling code assigns them.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    public class MClienteDesligamentoFuncionario : IMessage {
        private int _cdCliente = int.MinValue;
        /// <summary>
        /// Primary key marked Identity; while unset it holds the int.MinValue sentinel.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        private string _dsNome;
        public string dsNome {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        
        private int _cdNovoGerente = int.MinValue;
        /// <summary>
        /// Excluded from automatic fill, so a value loaded from TCliente never lands here; only
        /// explicit assignment changes it.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdNovoGerente {
            get { return _cdNovoGerente; }
            set { _cdNovoGerente = value; }
        }
        
        private string _dsNomeNovoGerente;
        [NoAutoDataLayerFill]
        public string dsNomeNovoGerente {
            get { return _dsNomeNovoGerente; }
            set { _dsNomeNovoGerente = value; }
        }
        
    }

    #endregion
    #region MClienteContaGrupo

    /// <summary>
    /// The left outer join on cdGrupo keeps clients that have no matching MGrupo row; for those
    /// clients the group columns brought in through DataReference are not populated from the join.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    [Join(typeof(MClienteContaGrupo), "cdGrupo", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MGrupo), "cdGrupo")]
    public class MClienteContaGrupo : IMessage {
        private int _cdCliente = int.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        private int _cdGrupo = int.MinValue;
        public int cdGrupo {
            get { return _cdGrupo; }
            set { _cdGrupo = value; }
        }
        
        private string _dsNome;
        public string dsNome {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        
        private string _dsNomeGrupo;
        /// <summary>
        /// Read from the dsGrupo column of the joined MGrupo rather than from TCliente.
        /// </summary>
        [DataReference(typeof(MGrupo), "dsGrupo")]
        public string dsNomeGrupo {
            get { return _dsNomeGrupo; }
            set { _dsNomeGrupo = value; }
        }
        
        private int _IDGrupo = int.MinValue;
        /// <summary>
        /// Mapped through DataReference to the cdGrupo column of _MCliente, unlike cdGrupo above,
        /// which maps directly to TCliente.
        /// </summary>
        [DataReference(typeof(_MCliente), "cdGrupo")]
        public int IDGrupo {
            get { return _IDGrupo; }
            set { _IDGrupo = value; }
        }
        
    }

    #endregion
    #region MBancoDeHorasCliente

    /// <summary>
    /// Key plus a single decimal column; the key is the only integer field here.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    public class MBancoDeHorasCliente : IMessage {
        private int _cdCliente = int.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        /// <summary>
        /// decimal.MinValue plays the same unset role for decimals that int.MinValue plays for the
        /// integer fields.
        /// </summary>
        private decimal _vlBloqueioLancamentoHoras = decimal.MinValue;
        public decimal vlBloqueioLancamentoHoras {
            get { return _vlBloqueioLancamentoHoras; }
            set { _vlBloqueioLancamentoHoras = value; }
        }
        
    }

    #endregion
    #region MClienteNovoProcesso

    /// <summary>
    /// Minimal client projection: key, name and the client number.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    public class MClienteNovoProcesso : IMessage {
        private int _cdCliente = int.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        private string _dsNome;
        public string dsNome {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        
        private int _nrCliente = int.MinValue;
        public int nrCliente {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }
        
    }

    #endregion
    #region MClienteComEndereco

    /// <summary>
    /// Two chained left outer joins: client to address on cdCliente, then address to country on
    /// cdPais. The second join starts from MEnderecoCliente, so it relies on the first. A client
    /// with no address row is still returned, and its address and country fields are not populated
    /// from the joins.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    [Join(typeof(MClienteComEndereco), "cdCliente", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MEnderecoCliente), "cdCliente")]
    [Join(typeof(MEnderecoCliente), "cdPais", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MPais), "cdPais")]
    public class MClienteComEndereco : IMessage {
        
        private int _cdEnderecoCliente = int.MinValue;
        [DataReference(typeof(MEnderecoCliente), "cdEnderecoCliente")]
        public int cdEnderecoCliente {
            get { return _cdEnderecoCliente; }
            set { _cdEnderecoCliente = value; }
        }
        
        private string _dsLogradouro;
        [DataReference(typeof(MEnderecoCliente), "dsLogradouro")]
        public string dsLogradouro {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }
        
        private string _dsNumero;
        [DataReference(typeof(MEnderecoCliente), "dsNumero")]
        public string dsNumero {
            get { return _dsNumero; }
            set { _dsNumero = value; }
        }
        
        private string _dsComplemento;
        [DataReference(typeof(MEnderecoCliente), "dsComplemento")]
        public string dsComplemento {
            get { return _dsComplemento; }
            set { _dsComplemento = value; }
        }
        
        private string _dsBairro;
        [DataReference(typeof(MEnderecoCliente), "dsBairro")]
        public string dsBairro {
            get { return _dsBairro; }
            set { _dsBairro = value; }
        }
        
        private string _dsCidade;
        [DataReference(typeof(MEnderecoCliente), "dsCidade")]
        public string dsCidade {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }
        
        private string _dsEstado;
        [DataReference(typeof(MEnderecoCliente), "dsEstado")]
        public string dsEstado {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }
        
        private int _cdPais = int.MinValue;
        /// <summary>
        /// The country code comes from the address row, not from TCliente; it is the column the
        /// second join uses to reach MPais.
        /// </summary>
        [DataReference(typeof(MEnderecoCliente), "cdPais")]
        public int cdPais {
            get { return _cdPais; }
            set { _cdPais = value; }
        }
        
        private string _dsPais;
        /// <summary>
        /// The only field taken from the MPais side of the chained join.
        /// </summary>
        [DataReference(typeof(MPais), "dsPais")]
        public string dsPais {
            get { return _dsPais; }
            set { _dsPais = value; }
        }
        
        private string _dsCEP;
        [DataReference(typeof(MEnderecoCliente), "dsCEP")]
        public string dsCEP {
            get { return _dsCEP; }
            set { _dsCEP = value; }
        }
        
        private int _cdCliente = int.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        private int _nrCliente = int.MinValue;
        public int nrCliente {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }
        
        private string _dsNome;
        public string dsNome {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        
        private int _cdGrupo = int.MinValue;
        public int cdGrupo {
            get { return _cdGrupo; }
            set { _cdGrupo = value; }
        }
        
        private int _cdEscritorio = int.MinValue;
        public int cdEscritorio {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }
        
        /// <summary>
        /// Defaults to SituacaoDeCliente.None until the data layer or caller sets a status.
        /// </summary>
        private SituacaoDeCliente _nrSituacao = SituacaoDeCliente.None;
        public SituacaoDeCliente nrSituacao {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        
    }

    #endregion
    #region MClienteNomeID

    /// <summary>
    /// Unlike its siblings, no member here carries PrimaryKey or Identity; cdCliente is an ordinary
    /// column.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    public class MClienteNomeID : IMessage {
        private int _cdCliente = int.MinValue;
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        private int _nrCliente = int.MinValue;
        public int nrCliente {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }
        
        private int _cdEscritorio = int.MinValue;
        public int cdEscritorio {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }
        
        private SituacaoDeCliente _nrSituacao = SituacaoDeCliente.None;
        public SituacaoDeCliente nrSituacao {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        
        private string _dsNome;
        public string dsNome {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        
    }

    #endregion

    #region MClienteArvoreCasosCompartilhados

    /// <summary>
    /// Extends MClienteBase with a tree label, a count of shared processes and the shared process
    /// array. The label and the array are not filled by the data layer.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    public class MClienteArvoreCasosCompartilhados : MClienteBase {
        
        private string _dsNomeClienteArvore;
        /// <summary>
        /// Set by calling code; the data layer leaves it null.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeClienteArvore {
            get { return _dsNomeClienteArvore; }
            set { _dsNomeClienteArvore = value; }
        }

        private int _qtdeProcessosCompartilhados = 0;
        /// <summary>
        /// Left out of INSERT and UPDATE statements but not marked NoAutoDataLayerFill, so a query
        /// can still load it. It starts at 0 rather than int.MinValue.
        /// </summary>
        [IgnoreInsertField]
        [IgnoreUpdateField]
        public int qtdeProcessosCompartilhados {
            get { return _qtdeProcessosCompartilhados; }
            set { _qtdeProcessosCompartilhados = value; }
        }
        
        // nao preenche o DAO
        [NoAutoDataLayerFill]
        public MProcessoParte[] ProcessosCompartilhados { get; set; }
        
    }

    #endregion
    #region MClienteAcessoPerfil

    /// <summary>
    /// Client profile row used to build a tree title from process counts. The counters default to 0
    /// rather than int.MinValue, so the title getter's greater-than-zero checks treat a missing
    /// count as absent. The Pastas and OndeFoiEncontrado arrays are supplied by the caller.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    public class MClienteAcessoPerfil : IMessage {
        
        private SituacaoDeCliente _nrSituacao = SituacaoDeCliente.None;
        public SituacaoDeCliente nrSituacao {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        
        private string _dsNome;
        public string dsNome {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        
        /// <summary>
        /// Array supplied by the caller; the data layer leaves it null.
        /// </summary>
        private MPastaParaListaProcesso[] _Pastas;
        [NoAutoDataLayerFill]
        public MPastaParaListaProcesso[] Pastas {
            get { return _Pastas; }
            set { _Pastas = value; }
        }
        
        private int _cdCliente = int.MinValue;
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        private int _nrCliente = int.MinValue;
        public int nrCliente {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }
        
        private int _cdEscritorio = int.MinValue;
        public int cdEscritorio {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }
        
        /// <summary>
        /// Both this and qtdeCompartilhados feed dsTituloArvore, and a value of 0 or less is left
        /// out of the title.
        /// </summary>
        private int _qtdeProcessos = 0;
        public int qtdeProcessos {
            get { return _qtdeProcessos; }
            set { _qtdeProcessos = value; }
        }
        
        private int _qtdeCompartilhados = 0;
        public int qtdeCompartilhados {
            get { return _qtdeCompartilhados; }
            set { _qtdeCompartilhados = value; }
        }
        
        /// <summary>
        /// This counter and the next two default to 0 and are plain mapped columns; dsTituloArvore
        /// does not use them.
        /// </summary>
        private int _nrAtivo = 0;
        public int nrAtivo {
            get { return _nrAtivo; }
            set { _nrAtivo = value; }
        }
        
        private int _nrArquivoMorto = 0;
        public int nrArquivoMorto {
            get { return _nrArquivoMorto; }
            set { _nrArquivoMorto = value; }
        }
        
        private int _nrEncerrado = 0;
        public int nrEncerrado {
            get { return _nrEncerrado; }
            set { _nrEncerrado = value; }
        }
        
        /// <summary>
        /// Set by the caller; stays null unless assigned.
        /// </summary>
        private MDadosProcessoEncontrado[] _OndeFoiEncontrado;
        [NoAutoDataLayerFill]
        public MDadosProcessoEncontrado[] OndeFoiEncontrado {
            get { return _OndeFoiEncontrado; }
            set { _OndeFoiEncontrado = value; }
        }
        
        /// <summary>
        /// titulo da arvore
        /// exemplo: nome (2, compartilhados: 25)
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsTituloArvore {
            // Worked cases with dsNome "Acme": counts 2 and 25 give "Acme (2, compartilhados:
            // 25)"; 0 and 3 give "Acme (compartilhados: 3)"; 2 and 0 give "Acme (2)"; 0 and 0 give
            // "Acme". A null dsNome concatenates as empty text, so it yields " (2)".
            get { 
                string t = "";
                // Only a positive process count starts the text; zero or negative counts leave t
                // empty.
                if (_qtdeProcessos > 0) {
                    t = _qtdeProcessos.ToString();
                }
                if (_qtdeCompartilhados > 0) {
                    // The comma separator is added only when t already holds the process count, so
                    // the text never starts with ", ".
                    t = t + (t.Length > 0 ? ", " : "") + "compartilhados: " + _qtdeCompartilhados.ToString(); 
                }
                return dsNome + (t.Length > 0 ? " (" + t + ")" : ""); 
            }
        }

        /// <summary>
        /// Read-only alias of dsTituloArvore under the same name that
        /// MClienteArvoreCasosCompartilhados exposes as a settable property.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeClienteArvore { get { return dsTituloArvore; } }

    }

    #endregion
    
    #region MClienteArea

    /// <summary>
    /// Link row in TClienteArea whose key is made of cdCliente and cdArea together. Neither is
    /// marked Identity, so the caller supplies both key parts, and each pair identifies one row.
    /// </summary>
    [Serializable]
    [DefaultTableName("TClienteArea")]
    public class MClienteArea : IMessage {
        private int _cdCliente = int.MinValue;
        [PrimaryKey]
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        private int _cdArea = int.MinValue;
        [PrimaryKey]
        public int cdArea {
            get { return _cdArea; }
            set { _cdArea = value; }
        }
        
    }

    #endregion
    #region MClienteBaseTelefonePref

    /// <summary>
    /// Adds phone columns from a left outer join to MTelefoneCliente on cdCliente. A client without
    /// a phone row keeps int.MinValue in these fields, and the matching Text properties show that
    /// as empty.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    [Join(typeof(MClienteBaseTelefonePref), "cdCliente", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MTelefoneCliente), "cdCliente")]
    public class MClienteBaseTelefonePref : MClienteBase {
        
        private int _nrCodigoPais = int.MinValue;
        [DataReference(typeof(MTelefoneCliente), "nrCodigoPais")]
        public int nrCodigoPais {
            get { return _nrCodigoPais; }
            set { _nrCodigoPais = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrCodigoPaisText {
            // int.MinValue becomes "" and any other value becomes its plain digits, for example 55
            // gives "55".
            get { return _nrCodigoPais == int.MinValue ? "" : _nrCodigoPais.ToString(); }
        }
        
        private int _nrDDDPreferencial = int.MinValue;
        [DataReference(typeof(MTelefoneCliente), "nrDDD")]
        public int nrDDDPreferencial {
            get { return _nrDDDPreferencial; }
            set { _nrDDDPreferencial = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrDDDPreferencialText {
            get { return _nrDDDPreferencial == int.MinValue ? "" : _nrDDDPreferencial.ToString(); }
        }
        
        private int _nrTelefonePreferencial = int.MinValue;
        [DataReference(typeof(MTelefoneCliente), "nrTelefone")]
        public int nrTelefonePreferencial {
            get { return _nrTelefonePreferencial; }
            set { _nrTelefonePreferencial = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrTelefonePreferencialText {
            get { return _nrTelefonePreferencial == int.MinValue ? "" : _nrTelefonePreferencial.ToString(); }
        }
        
        private int _nrExtensaoPreferencial = int.MinValue;
        [DataReference(typeof(MTelefoneCliente), "nrExtensao")]
        public int nrExtensaoPreferencial {
            get { return _nrExtensaoPreferencial; }
            set { _nrExtensaoPreferencial = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrExtensaoPreferencialText {
            get { return _nrExtensaoPreferencial == int.MinValue ? "" : _nrExtensaoPreferencial.ToString(); }
        }
        
        [NoAutoDataLayerFill]
        public string dsTelefonePreferencialFormatado {
            // Example: DDD 11, phone 12345678 and extension 12 give "(11) 1234-5678 - 12". The
            // custom format fills digits from the right, so 912345678 gives "91234-5678" and
            // 1234567 gives "123-4567". A missing DDD drops the parentheses, and a missing
            // extension drops " - ". The country code is never included.
            get { return (_nrDDDPreferencial != int.MinValue ? "(" + _nrDDDPreferencial.ToString() + ") " : "")
                + (_nrTelefonePreferencial != int.MinValue ? _nrTelefonePreferencial.ToString("####-####") : "")
                + (nrExtensaoPreferencialText != "" ? " - " + nrExtensaoPreferencialText.ToString() : ""); }
        }
        
    }

    #endregion
    #region MClienteBaseTelefonePref2

    /// <summary>
    /// Standalone client projection, not derived from MClienteBase, with left outer joins to
    /// MTelefoneCliente on cdCliente and to MGrupo on cdGrupo. A client missing either related row
    /// is still returned, and the fields from that side are not populated from the join.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCliente")]
    [Join(typeof(MClienteBaseTelefonePref2), "cdCliente", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MTelefoneCliente), "cdCliente")]
    [Join(typeof(MClienteBaseTelefonePref2), "cdGrupo", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MGrupo), "cdGrupo")]
    public class MClienteBaseTelefonePref2 : IMessage {
        private int _cdCliente = int.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private int _nrCliente = int.MinValue;
        public int nrCliente {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }
        
        /// <summary>
        /// Defaults to false when no value is loaded.
        /// </summary>
        private bool _inTratoConfidencial = false;
        public bool inTratoConfidencial {
            get { return _inTratoConfidencial; }
            set { _inTratoConfidencial = value; }
        }

        private string _dsNome;
        public string dsNome {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        private int _cdEscritorio = int.MinValue;
        public int cdEscritorio {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private int _cdGrupo = int.MinValue;
        public int cdGrupo {
            get { return _cdGrupo; }
            set { _cdGrupo = value; }
        }

        private string _dsNomeGrupo;
        /// <summary>
        /// Taken from the joined MGrupo row through the cdGrupo join.
        /// </summary>
        [DataReference(typeof(MGrupo), "dsGrupo")]
        public string dsNomeGrupo {
            get { return _dsNomeGrupo; }
            set { _dsNomeGrupo = value; }
        }
        
        private string _dsApelido;
        public string dsApelido {
            get { return _dsApelido; }
            set { _dsApelido = value; }
        }
        
        /// <summary>
        /// Defaults to TipoCliente.None until set.
        /// </summary>
        private TipoCliente _nrTipoCliente = TipoCliente.None;
        public TipoCliente nrTipoCliente {
            get { return _nrTipoCliente; }
            set { _nrTipoCliente = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrTipoClienteText {
            // Passes the enum type and the member name to BindListObject.Translate. For None that
            // name is "None", and a value outside the enum's defined members reaches it as its
            // numeric string.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoCliente), _nrTipoCliente.ToString()); }
        }

        private SituacaoDeCliente _nrSituacao = SituacaoDeCliente.None;
        public SituacaoDeCliente nrSituacao {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrSituacaoText {
            // Same translation path as nrTipoClienteText, applied to SituacaoDeCliente.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDeCliente), _nrSituacao.ToString()); }
        }
        
        private int _nrCodigoPais = int.MinValue;
        [DataReference(typeof(MTelefoneCliente), "nrCodigoPais")]
        public int nrCodigoPais {
            get { return _nrCodigoPais; }
            set { _nrCodigoPais = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrCodigoPaisText {
            // This and the other Text properties below map int.MinValue to "" and otherwise print
            // the number, exactly as in MClienteBaseTelefonePref.
            get { return _nrCodigoPais == int.MinValue ? "" : _nrCodigoPais.ToString(); }
        }

        private int _nrDDDPreferencial = int.MinValue;
        [DataReference(typeof(MTelefoneCliente), "nrDDD")]
        public int nrDDDPreferencial {
            get { return _nrDDDPreferencial; }
            set { _nrDDDPreferencial = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrDDDPreferencialText {
            get { return _nrDDDPreferencial == int.MinValue ? "" : _nrDDDPreferencial.ToString(); }
        }

        private int _nrTelefonePreferencial = int.MinValue;
        [DataReference(typeof(MTelefoneCliente), "nrTelefone")]
        public int nrTelefonePreferencial {
            get { return _nrTelefonePreferencial; }
            set { _nrTelefonePreferencial = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrTelefonePreferencialText {
            get { return _nrTelefonePreferencial == int.MinValue ? "" : _nrTelefonePreferencial.ToString(); }
        }
        
        private int _nrExtensaoPreferencial = int.MinValue;
        [DataReference(typeof(MTelefoneCliente), "nrExtensao")]
        public int nrExtensaoPreferencial {
            get { return _nrExtensaoPreferencial; }
            set { _nrExtensaoPreferencial = value; }
        }
        
        [NoAutoDataLayerFill]
        public string nrExtensaoPreferencialText {
            get { return _nrExtensaoPreferencial == int.MinValue ? "" : _nrExtensaoPreferencial.ToString(); }
        }

        private string _dsEmail;
        public string dsEmail {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }

        private string _dsCPFCNPJ;
        public string dsCPFCNPJ {
            get { return _dsCPFCNPJ; }
            set { _dsCPFCNPJ = value; }
        }

        [NoAutoDataLayerFill]
        public string dsTelefonePreferencialFormatado {
            // Same formatting as MClienteBaseTelefonePref: DDD 11 and phone 12345678 with no
            // extension give "(11) 1234-5678". A DDD with no phone gives "(11) ".
            get { return (_nrDDDPreferencial != int.MinValue ? "(" + _nrDDDPreferencial.ToString() + ") " : "")
                + (_nrTelefonePreferencial != int.MinValue ? _nrTelefonePreferencial.ToString("####-####") : "")
                + (nrExtensaoPreferencialText != "" ? " - " + nrExtensaoPreferencialText.ToString() : ""); }
        }
        
        /// <summary>
        /// false quando a consulta não traz totalizadores
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inExisteAviso { get { return nrQtdeExisteAviso > 0; } }
        /// <summary>
        /// The auto-property starts at 0, so inExisteAviso reads false until a count above zero is
        /// assigned; a negative count also reads false.
        /// </summary>
        [NoAutoDataLayerFill]
        public int nrQtdeExisteAviso { get; set; }

    }

    #endregion
    
    #region MClienteCategoriaLancamento

    /// <summary>
    /// Row in TClienteCategoriaLancamento with its own identity key and cdCategoriaLancamento and
    /// cdCliente as plain columns. The three flags default to false.
    /// </summary>
    [Serializable]
    [DefaultTableName("TClienteCategoriaLancamento")]
    public class MClienteCategoriaLancamento : IMessage {
        private int _cdClienteCategoriaLancamento = int.MinValue;
        [Identity]
        [PrimaryKey]
        public int cdClienteCategoriaLancamento {
            get { return _cdClienteCategoriaLancamento; }
            set { _cdClienteCategoriaLancamento = value; }
        }

        private int _cdCategoriaLancamento = int.MinValue;
        public int cdCategoriaLancamento {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        private int _cdCliente = int.MinValue;
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        /// <summary>
        /// No initializer, so it defaults to false like inComprovante and inJustificativa.
        /// </summary>
        private bool _inReembolso;
        public bool inReembolso {
            get { return _inReembolso; }
            set { _inReembolso = value; }
        }

        private bool _inComprovante;
        public bool inComprovante {
            get { return _inComprovante; }
            set { _inComprovante = value; }
        }

        private bool _inJustificativa;
        /// <summary>
        /// indica se emite a justificativa do
        /// lançamento
        /// </summary>
        public bool inJustificativa {
            get { return _inJustificativa; }
            set { _inJustificativa = value; }
        }

    }

    /// <summary>
    /// Adds an inner join to MMONCategoriaLancamento on cdCategoriaLancamento, so rows whose
    /// category has no matching record are excluded, unlike the left outer joins above.
    /// </summary>
    [Serializable]
    [Join(typeof(MClienteCategoriaLancamentoSimples), "cdCategoriaLancamento", JoinType.Inner, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    public class MClienteCategoriaLancamentoSimples : MClienteCategoriaLancamento {
        private string _dsNome;
        /// <summary>
        /// Category name read from the joined MMONCategoriaLancamento row through the inner join.
        /// </summary>
        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public string dsNome {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

    }

    #endregion


}
