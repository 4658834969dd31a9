/*
 * Defines the data carriers used across the application: serializable view and class descriptors,
 * three exception types, database-mapped message classes, bank slip data, record layout items, and
 * small extension helpers. Several message classes start their numeric fields at MinValue so that
 * an unassigned value can be told apart from a real zero, and LORequiredAttribute treats exactly
 * that MinValue as missing. The mapping attributes (table name, primary key, identity) and the
 * record attributes (detail, required, order) only mark members; nothing in these types reads
 * them. ObjectExtensions.ToKeyValue flattens any object into JSON-path keys with invariant-culture
 * string values. StringBuilderExtensions.AppendIfNotNull writes one prefixed line per non-null
 * value, folding line breaks into '|'. No type here keeps shared state, and every helper is static
 * and works only on its arguments.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ServiceModel;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data.AutoDataLayer;
using System.Data;
using System.Reflection;
using TORMETO.LawOffice.Data;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using TORMETO.LawOffice.Messages;
using System.Net.Mail;
using System.Drawing;
using System.Data.SqlClient;


namespace MFiles.Mfws.Structs
{
	using System.Runtime.Serialization;

    /// <summary>
    /// DataContractSerializer serializes only members marked DataMember, so just these two
    /// properties travel; their names become the element names, and the private backing fields are
    /// reached through the properties.
    /// </summary>
    [DataContractAttribute]
    public class ViewLocation
    {
        
        /// <summary>
        /// Null until OverlappedFolder is set; nothing in this class checks it or gives it a
        /// default.
        /// </summary>
        private TypedValue overlappedFolderField;

        /// <summary>
        /// Starts false, and DataContractSerializer leaves an omitted member at its default, so a
        /// message without Overlapping reads as not overlapping.
        /// </summary>
        private bool overlappingField;

        [DataMemberAttribute()]
        public TypedValue OverlappedFolder {
            get {
                return this.overlappedFolderField;
            }
            set {
                this.overlappedFolderField = value;
            }
        }

        [DataMemberAttribute()]
        public bool Overlapping {
            get {
                return this.overlappingField;
            }
            set {
                this.overlappingField = value;
            }
        }
        
    }

    /// <summary>
    /// Four DataMember properties with no validation; when a member is absent from incoming data
    /// its int stays 0 and Name stays null, so 0 here cannot be told apart from "not sent".
    /// </summary>
    [DataContractAttribute]
    public class ObjectClass
    {
        
        private int iDField;

        private string nameField;

        /// <summary>
        /// Holds an identifier as a plain int rather than an object reference; 0 after
        /// construction.
        /// </summary>
        private int namePropertyDefField;

        private int workflowField;

        [DataMemberAttribute()]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        [DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [DataMemberAttribute()]
        public int NamePropertyDef {
            get {
                return this.namePropertyDefField;
            }
            set {
                this.namePropertyDefField = value;
            }
        }

        [DataMemberAttribute()]
        public int Workflow {
            get {
                return this.workflowField;
            }
            set {
                this.workflowField = value;
            }
        }
        
    }

    /// <summary>
    /// Carries only Name, an auto-property serialized through DataMember, which is null when absent
    /// from the data.
    /// </summary>
    [DataContractAttribute]
    public class ClassGroup
    {
        
        [DataMemberAttribute()]
        public string Name {
            get;
            set;
        }
        
    }
}

namespace TORMETO.LawOffice.Business
{
    /// <summary>
    /// Carries only a message; unlike the two exception types below it has no constructor that
    /// takes an inner exception, so a wrapped cause cannot be kept in InnerException with this
    /// type.
    /// </summary>
    public class LawOfficeSecurityException : Exception
    {
        public LawOfficeSecurityException(string message) : base(message)
        {
        }
    }
    /// <summary>
    /// Offers both the plain and the wrapping constructor, so a lower-level failure can be
    /// preserved in InnerException when rethrown as this type.
    /// </summary>
    public class LawOfficeTimeOutException : Exception
    {
        public LawOfficeTimeOutException(string message)
            : base(message) { }
        public LawOfficeTimeOutException(string message, Exception innerException)
            : base(message, innerException) { }
    }
    /// <summary>
    /// Same two constructors as LawOfficeTimeOutException; the type itself is what callers catch
    /// on, as it adds no members of its own.
    /// </summary>
    public class LawOfficeUpdateNeededException : Exception
    {
        public LawOfficeUpdateNeededException(string message)
            : base(message) { }
        public LawOfficeUpdateNeededException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}


namespace TORMETO.LawOffice.Data.Modulo.FAT
{
    /// <summary>
    /// Cabeçalho dos resumos da nota vinculados a um faturamento.
    /// </summary>
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TFATFaturamentoResumoNota")]
    public class MFATFaturamentoResumoNotaBase : TORMETO.Framework.IMessage
    {
    /// <summary>
    /// Int32.MinValue marks the key as not yet assigned, which LORequiredAttribute reports as
    /// missing, whereas 0 would count as a real value.
    /// </summary>
    private int _cdFaturamentoResumoNota = Int32.MinValue;
    private int _cdFaturamento = Int32.MinValue;
    private int _cdFaturamentoResumo = Int32.MinValue;
    /// <summary>
    /// The only reference field; it starts null rather than at a sentinel, which matches how
    /// LORequiredAttribute treats strings (null or empty means missing).
    /// </summary>
    private string _dsChaveNota;
    private int _cdMoeda = Int32.MinValue;
    /// <summary>
    /// decimal.MinValue plays the same unset role for amounts, so a real amount of 0 stays
    /// distinguishable from one never filled.
    /// </summary>
    private decimal _vlBruto = decimal.MinValue;
    private decimal _vlPctParticipacao = decimal.MinValue;
    private int _cdModeloCorpoNota = Int32.MinValue;

    /// <summary>
    /// Does nothing beyond the field initializers, so a new instance reports every numeric column
    /// as unset and dsChaveNota as null.
    /// </summary>
    public MFATFaturamentoResumoNotaBase()
    {
    }

    /// <summary>
    /// PK
    /// </summary>
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.PrimaryKeyAttribute()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.IdentityAttribute()]
    public int cdFaturamentoResumoNota
    {
    	get
    	{
    	    return _cdFaturamentoResumoNota;
    	}
    	set
    	{
    	    // No check on assignment; any int is accepted, and assigning Int32.MinValue puts the
    	    // key back into the unset state.
    	    _cdFaturamentoResumoNota = value;
    	}
    }
    
    /// <summary>
    /// Código do faturamento do qual este registro faz parte.
    /// </summary>
    public int cdFaturamento
    {
    	get
    	{
    	    return _cdFaturamento;
    	}
    	set
    	{
    	    _cdFaturamento = value;
    	}
    }
    
    /// <summary>
    /// Código do Resumo ao qual a movimentação em questão pertence.
    /// </summary>
    public int cdFaturamentoResumo
    {
    	get
    	{
    	    return _cdFaturamentoResumo;
    	}
    	set
    	{
    	    _cdFaturamentoResumo = value;
    	}
    }
    
    /// <summary>
    /// 1) Origem Corpo da Nota - Formada pelo CodModeloCorpoNota + CodigoCorpoNota (Exemplo: "47").<br />2) Origem Participação - Formada por CodTipoLancamento + CodigoCampo. Este último
    /// código costuma variar de acordo com o dado fornecido no SP, mas geralmente é formado pelo código do cliente (Exemplo: "60045").<br />3) Origem Lançamento - Formada por
    /// CodTipoLancamento + CodigoLancamento (Exemplo: "330001").<br />
    /// </summary>
    public string dsChaveNota
    {
    	get
    	{
    	    return _dsChaveNota;
    	}
    	set
    	{
    	    _dsChaveNota = value;
    	}
    }
    
    /// <summary>
    /// Indica a moeda do resumo. Este dado é variável, pois um resumo pode abrigar dados relacionados a várias moedas.
    /// </summary>
    public int cdMoeda
    {
    	get
    	{
    	    return _cdMoeda;
    	}
    	set
    	{
    	    _cdMoeda = value;
    	}
    }
    
    /// <summary>
    /// Armazena o valor adiantado até o momento deste resumo/nota.
    /// </summary>
    public decimal vlBruto
    {
    	get
    	{
    	    return _vlBruto;
    	}
    	set
    	{
    	    _vlBruto = value;
    	}
    }
    
    /// <summary>
    /// Armazena o percentual que esta parte corresponde no bruto do resumo. <b>Atenção</b>: este campo deve ser preenchido utilizando vírgula como separador da casa decimal.
    /// </summary>
    public decimal vlPctParticipacao
    {
    	get
    	{
    	    return _vlPctParticipacao;
    	}
    	set
    	{
    	    _vlPctParticipacao = value;
    	}
    }
    
    /// <summary>
    /// Armazena o Modelo do Corpo da Nota fiscal que será utilizado neste faturamento.
    /// </summary>
    public int cdModeloCorpoNota
    {
    	get
    	{
    	    return _cdModeloCorpoNota;
    	}
    	set
    	{
    	    _cdModeloCorpoNota = value;
    	}
    }
    }
}

namespace TORMETO.LawOffice.Attributes
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Rejects null, empty strings, and any value equal to its own type's public MinValue field,
    /// which lines up with the Int32.MinValue and decimal.MinValue initializers used by the message
    /// classes.
    /// </summary>
    public class LORequiredAttribute: ValidationAttribute
    {
        public LORequiredAttribute() : base() { }
        public LORequiredAttribute(string errorMessage) : base(errorMessage) { }

        /// <summary>
        /// Builds the Portuguese text from the member name alone, so for a property named cdMoeda
        /// the message names cdMoeda; it is the same text whichever constructor created the
        /// attribute.
        /// </summary>
        public override string FormatErrorMessage(string name)
        {
            return String.Format("O campo {0} deve ser diferente de nulo e diferente de MinValue.", name);
        }
#region "Overrides de Validacao

        public override Boolean IsValid(Object value)
        {
            // Null covers unset references and nullable values that hold nothing.
            if (value == null)
                return false;

            // Strings are handled before the MinValue lookup; String has no MinValue field, so
            // without this branch an empty string would fall through and pass.
            if (value is String)
                return !String.IsNullOrEmpty((String)value);

            Type objType = value.GetType();
            // Looks up a public field named MinValue on the runtime type; Int32, Decimal, Double
            // and DateTime have one, while bool and Guid do not and so skip to the final return.
            FieldInfo fi = objType.GetField("MinValue");

            if (fi != null)
            {
                // MinValue is static, so the object passed to GetValue is ignored and the boxed
                // minimum of that type comes back.
                Object min = fi.GetValue(value);

                // The minimum comes from the value's own type, so the comparison is like-for-like.
                // Example: an int 5 gives min Int32.MinValue, Equals is false, valid; an int equal
                // to Int32.MinValue gives true, invalid; a DateTime equal to DateTime.MinValue is
                // invalid too.
                return !min.Equals(value);
            }

            // Any other non-null value without a MinValue field, such as a bool false, counts as
            // present.
            return true;
        }
#endregion

    }
    /// <summary>
    /// Keeps the base class's length check unchanged and replaces only the message text.
    /// </summary>
    public class LOStringLength : StringLengthAttribute
    {
        public LOStringLength(int maximumLength) : base(maximumLength) { }

        public override string FormatErrorMessage(string name)
        {
                // MaximumLength comes from the base constructor, so [LOStringLength(50)] on a
                // property Nome yields a message naming Nome and 50.
                return String.Format("O campo {0} deve conter no máximo {1} caractéres.", name, MaximumLength);
        }
    }
}
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Marker with no data; AttributeUsage limits it to properties, and Inherited=false keeps it
    /// from applying to overriding properties in derived classes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class RegistroDeDetalheAttribute : Attribute
    {

        public RegistroDeDetalheAttribute()
            : base()
        {
        }
    }
    /// <summary>
    /// Same shape as RegistroDeDetalheAttribute: property-only, not inherited, and presence is its
    /// only information.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class RegistroObrigatorioAttribute : Attribute
    {

        public RegistroObrigatorioAttribute()
            : base()
        {
        }
    }
    /// <summary>
    /// Has no AttributeUsage, so by the language defaults it may be placed on any target, at most
    /// once per member, and it is inherited.
    /// </summary>
    public sealed class RegistroOrdemAttribute : Attribute
    {
        /// <summary>
        /// Set by the constructor and still settable later; no range or uniqueness is checked, so
        /// two members may carry the same order number.
        /// </summary>
        public int nrOrdem { get; set; }

        public RegistroOrdemAttribute(int ordem)
            : base()
        {
            this.nrOrdem = ordem;
        }
    }
    /// <summary>
    /// Plain holder of bank slip data with no validation or computed members. Codes and numbers are
    /// strings, so any leading zeros given by the caller are kept exactly as written. Nothing is
    /// pre-set to a sentinel: strings start null, ints and decimals 0, enums at their zero value.
    /// </summary>
    public class BoletoInfoFromLawOffice
    {
        private string _nrBanco;
        private string _nomeDoBanco;
        private BoletoRemessa.TipoDeInscricao _tipoDeInscricao;
        private string _inscricao;
        private string _codigoDoConvenioDoBanco;
        private string _agenciaMantenedoraDaConta;
        private string _digitoVerificadorDaAgencia;
        private string _numeroDaContaCorrente;
        private string _digitoVerificadorDaConta;
        private string _digitoVerificadorContaAgencia;
        /// <summary>
        /// _nome backs NomeDaEmpresa, and _inscricao and _tipoDeInscricao back InscricaoDaEmpresa
        /// and TipoDeInscricaoDaEmpresa; the field names differ from the property names, so trace
        /// these values by property name.
        /// </summary>
        private string _nome;
        private string _numeroSequencialDaRemessa;
        private BoletoRemessa.CodigoDaMoeda _codigoDaMoeda;
        private decimal _valorNominalDoTitulo;
        /// <summary>
        /// DateTime fields start at default(DateTime), which equals DateTime.MinValue, so an
        /// unfilled date would fail LORequiredAttribute if that attribute were applied.
        /// </summary>
        private DateTime _dataDaEmissaoDoTitulo;
        private string _identificacaoDTituloNaEmpresa;
        private string _codigoDaCarteira;
        private string _numeroDoDocumentoDeCobranca;
        private DateTime _dataDeVencimentoDoTitulo;
        /// <summary>
        /// Enum fields start at the zero value of their BoletoRemessa enum, whichever member, if
        /// any, has value 0.
        /// </summary>
        private BoletoRemessa.CodigoDoJurosDeMora _codigoDoJurosMora;
        private DateTime _dataDoJurosDeMora;
        /// <summary>
        /// Decimal rates and amounts start at 0, so an unset rate cannot be told apart from an
        /// explicit zero.
        /// </summary>
        private decimal _jurosDeMoraPorDiaTaxa;
        private decimal _valorDoIOFaSerRecolhida;
        private BoletoRemessa.CodigoParaProtesto _codigoParaProtesto;
        private int _numeroDeDiasParaProtesto;
        private BoletoRemessa.CodigoParaBaixaDevolucao _codigoParaBaixaDevolucao;
        private int _numeroDeDiasParaBaixa;
        private string _enderecodoSacado;
        private string _cidadeDoSacado;
        private string _CEPDoSacado;
        private string _sufixoDoCEPDoSacado;
        private string _UFDoSacado;
        private string _identificacaoDoTituloNoBanco;
        private string _nomeDoSacado;
        private BoletoRemessa.TipoDeInscricao _tipoDeInscricaoDoSacado;
        private string _numeroDeInscricaoDoSacado;
        private string _bairroDoSacado;
        private string _numeroDaCarteiraNoBanco;
        private string _especieDoTitulo;
        private string _codigoDaCarteiraCNAB240;
        private decimal _percentualMulta;
        private string _dsVariacaoCarteira;

        public string NumeroSequencialDaRemessa
        {
            get { return _numeroSequencialDaRemessa; }
            set { _numeroSequencialDaRemessa = value; }
        }

        public string CodigoDaCarteiraCNAB240
        {
            get { return _codigoDaCarteiraCNAB240; }
            set { _codigoDaCarteiraCNAB240 = value; }
        }

        public string EspecieDoTitulo
        {
            get { return _especieDoTitulo; }
            set { _especieDoTitulo = value; }
        }

        public string NumeroDaCarteiraNoBanco
        {
            get { return _numeroDaCarteiraNoBanco; }
            set { _numeroDaCarteiraNoBanco = value; }
        }

        public string BairroDoSacado
        {
            get { return _bairroDoSacado; }
            set { _bairroDoSacado = value; }
        }

        public string NumeroDeInscricaoDoSacado
        {
            get { return _numeroDeInscricaoDoSacado; }
            set { _numeroDeInscricaoDoSacado = value; }
        }

        public BoletoRemessa.TipoDeInscricao TipoDeInscricaoDoSacado
        {
            get { return _tipoDeInscricaoDoSacado; }
            set { _tipoDeInscricaoDoSacado = value; }
        }

        public string NomeDoSacado
        {
            get { return _nomeDoSacado; }
            set { _nomeDoSacado = value; }
        }

        public string IdentificacaoDoTituloNoBanco
        {
            get { return _identificacaoDoTituloNoBanco; }
            set { _identificacaoDoTituloNoBanco = value; }
        }

        public string UFDoSacado
        {
            get { return _UFDoSacado; }
            set { _UFDoSacado = value; }
        }

        public string SufixoDoCEPDoSacado
        {
            get { return _sufixoDoCEPDoSacado; }
            set { _sufixoDoCEPDoSacado = value; }
        }

        public string CEPDoSacado
        {
            get { return _CEPDoSacado; }
            set { _CEPDoSacado = value; }
        }

        public string CidadeDoSacado
        {
            get { return _cidadeDoSacado; }
            set { _cidadeDoSacado = value; }
        }

        public string EnderecodoSacado
        {
            get { return _enderecodoSacado; }
            set { _enderecodoSacado = value; }
        }

        public int NumeroDeDiasParaBaixa
        {
            get { return _numeroDeDiasParaBaixa; }
            set { _numeroDeDiasParaBaixa = value; }
        }

        public BoletoRemessa.CodigoParaBaixaDevolucao CodigoParaBaixaDevolucao
        {
            get { return _codigoParaBaixaDevolucao; }
            set { _codigoParaBaixaDevolucao = value; }
        }

        public int NumeroDeDiasParaProtesto
        {
            get { return _numeroDeDiasParaProtesto; }
            set { _numeroDeDiasParaProtesto = value; }
        }

        public BoletoRemessa.CodigoParaProtesto CodigoParaProtesto
        {
            get { return _codigoParaProtesto; }
            set { _codigoParaProtesto = value; }
        }

        public decimal ValorDoIOFaSerRecolhida
        {
            get { return _valorDoIOFaSerRecolhida; }
            set { _valorDoIOFaSerRecolhida = value; }
        }

        public decimal JurosDeMoraPorDiaTaxa
        {
            get { return _jurosDeMoraPorDiaTaxa; }
            set { _jurosDeMoraPorDiaTaxa = value; }
        }

        public DateTime DataDoJurosDeMora
        {
            get { return _dataDoJurosDeMora; }
            set { _dataDoJurosDeMora = value; }
        }

        public BoletoRemessa.CodigoDoJurosDeMora CodigoDoJurosMora
        {
            get { return _codigoDoJurosMora; }
            set { _codigoDoJurosMora = value; }
        }

        public DateTime DataDeVencimentoDoTitulo
        {
            get { return _dataDeVencimentoDoTitulo; }
            set { _dataDeVencimentoDoTitulo = value; }
        }

        public string NumeroDoDocumentoDeCobranca
        {
            get { return _numeroDoDocumentoDeCobranca; }
            set { _numeroDoDocumentoDeCobranca = value; }
        }

        public string CodigoDaCarteira
        {
            get { return _codigoDaCarteira; }
            set { _codigoDaCarteira = value; }
        }

        public string IdentificacaoDTituloNaEmpresa
        {
            get { return _identificacaoDTituloNaEmpresa; }
            set { _identificacaoDTituloNaEmpresa = value; }
        }

        public DateTime DataDaEmissaoDoTitulo
        {
            get { return _dataDaEmissaoDoTitulo; }
            set { _dataDaEmissaoDoTitulo = value; }
        }

        public decimal ValorNominalDoTitulo
        {
            get { return _valorNominalDoTitulo; }
            set { _valorNominalDoTitulo = value; }
        }

        public BoletoRemessa.CodigoDaMoeda CodigoDaMoeda
        {
            get { return _codigoDaMoeda; }
            set { _codigoDaMoeda = value; }
        }

        public string NomeDaEmpresa
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public string DigitoVerificadorContaAgencia
        {
            get { return _digitoVerificadorContaAgencia; }
            set { _digitoVerificadorContaAgencia = value; }
        }

        public string DigitoVerificadorDaConta
        {
            get { return _digitoVerificadorDaConta; }
            set { _digitoVerificadorDaConta = value; }
        }

        public string NumeroDaContaCorrente
        {
            get { return _numeroDaContaCorrente; }
            set { _numeroDaContaCorrente = value; }
        }

        public string DigitoVerificadorDaAgencia
        {
            get { return _digitoVerificadorDaAgencia; }
            set { _digitoVerificadorDaAgencia = value; }
        }

        public string AgenciaMantenedoraDaConta
        {
            get { return _agenciaMantenedoraDaConta; }
            set { _agenciaMantenedoraDaConta = value; }
        }

        public string CodigoDoConvenioDoBanco
        {
            get { return _codigoDoConvenioDoBanco; }
            set { _codigoDoConvenioDoBanco = value; }
        }

        public string InscricaoDaEmpresa
        {
            get { return _inscricao; }
            set { _inscricao = value; }
        }

        public BoletoRemessa.TipoDeInscricao TipoDeInscricaoDaEmpresa
        {
            get { return _tipoDeInscricao; }
            set { _tipoDeInscricao = value; }
        }

        public string NomeDoBanco
        {
            get { return _nomeDoBanco; }
            set { _nomeDoBanco = value; }
        }

        public string nrBanco
        {
            get { return _nrBanco; }
            set { _nrBanco = value; }
        }

        public decimal PercentualMulta
        {
            get { return _percentualMulta; }
            set { _percentualMulta = value; }
        }

        public string dsVariacaoCarteira
        {
            get { return _dsVariacaoCarteira; }
            set { _dsVariacaoCarteira = value; }
        }
    }
    /// <summary>
    /// Describes one record item by start position, width, format and value; the class stores these
    /// without checking them against each other, so a Valor longer than QtdDigitos is kept as is.
    /// </summary>
    public class ItemRegistro
    {
        private string _valor;
        private int _posInicial;
        private int _qtdDigitos;
        private bool _Ignored;
        /// <summary>
        /// Field initializers run before either constructor body, so both constructors leave
        /// Formato at FormatoItemRegistro.None unless it is set afterwards.
        /// </summary>
        private FormatoItemRegistro _formato = FormatoItemRegistro.None;
        public ItemRegistro()
        {
        }
        /// <summary>
        /// Sets position and width only; Valor stays null and Ignored false until assigned.
        /// </summary>
        public ItemRegistro(int pos, int qtd)
        {
            _posInicial = pos;
            _qtdDigitos = qtd;
        }
        public int QtdDigitos
        {
            set { _qtdDigitos = value; }
            get { return _qtdDigitos; }
        }
        public int PosInicial
        {
            set { _posInicial = value; }
            get { return (this._posInicial); }
        }
        public FormatoItemRegistro Formato
        {
            set { _formato = value; }
            get { return (this._formato); }
        }
        public string Valor
        {
            set { _valor = value; }
            get { return _valor; }
        }
        /// <summary>
        /// A flag with no behavior inside this class; false unless set.
        /// </summary>
        public bool Ignored
        {
            set { _Ignored = value; }
            get { return _Ignored; }
        }
    }
}
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Tree node: each Connection may hold child connections, forming a hierarchy of any depth.
    /// SubConnections is null until assigned, so code walking the tree must check for null before
    /// iterating.
    /// </summary>
    public class Connection
    {
        public string Name { get; set; }
        public string Info { get; set; }
        public List<Connection> SubConnections { get; set; }
    }
}
namespace TORMETO.LawOffice.Messages
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;


    /// <summary>
    /// Gives a lot of extensions for an object type.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Converts an object input as a dictionary where <see cref="key"/> is a JSON path and <see cref="value"/> is a value.
        /// </summary>
        /// <param name="metaToken">The object to convert.</param>
        /// <returns>The dectionary where contains the JSON path as key and a value as value. If the <paramref name="metaToken"/> is null, returns null.</returns>
        public static IDictionary<string, string> ToKeyValue(this object metaToken)
        {
            // Null input yields null rather than an empty dictionary; the merge loop below skips
            // such nulls.
            if (metaToken == null)
            {
                return null;
            }

            // A non-JToken input is serialized once with JObject.FromObject and the result
            // recursed into, so it should serialize to a JSON object; every recursive call after
            // that receives a JToken.
            JToken token = metaToken as JToken;
            if (token == null)
            {
                return ToKeyValue(JObject.FromObject(metaToken));
            }

            // Objects, arrays and properties holding a value have children; each child is
            // flattened and the pieces merged. Example: {A:1, B:{C:"x"}} gives the key A with "1"
            // and the key B.C with "x", each leaf's Path serving as the key.
            if (token.HasValues)
            {
                var contentData = new Dictionary<string, string>();
                foreach (var child in token.Children().ToList())
                {
                    // Recursion goes down to the leaves; a child that is an empty object or array,
                    // or a JSON null, returns null and adds nothing.
                    var childContent = child.ToKeyValue();
                    if (childContent != null)
                    {
                        // Each merge rebuilds the dictionary with ToDictionary, which throws on a
                        // repeated key; leaves under one token have distinct paths, so the keys do
                        // not collide.
                        contentData = contentData.Concat(childContent).ToDictionary(k => k.Key, v => v.Value);
                    }
                }

                // A container whose children all returned null still yields an empty dictionary
                // here, not null.
                return contentData;
            }

            // Reached only for tokens without children: a JValue, or an empty object or array, for
            // which the cast gives null.
            JValue jValue = token as JValue;
            // Empty containers and JSON nulls both return null, so null-valued properties
            // disappear from the output instead of mapping to an empty string.
            if (jValue?.Value == null)
            {
                return null;
            }

            var value = "";
            // Dates use the round-trip "o" format, keeping full precision and kind information and
            // reading back the same way in any culture.
            if (jValue.Type == JTokenType.Date)
            {
                // Was the string a Json.NET serialized DateTime object as a string
                value = jValue.ToString("o", CultureInfo.InvariantCulture);
            }
            else
            {
                // Invariant culture keeps a '.' decimal point, so 1.5 becomes "1.5" whatever the
                // thread culture is.
                value = jValue.ToString(CultureInfo.InvariantCulture);
            }

            // Single-entry result keyed by the token's Path, such as Items[0].Name for a property
            // of the first array element.
            return new Dictionary<string, string>()
            {
                {token.Path, value}
            };
        }
    }
}
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Extensions for usefull class <see cref="System.String"/>.
    /// </summary>
    public static class TextExtension
    {
        /// <summary>
        /// <see cref="System.String"/> extension. Compares the text with another one.
        /// </summary>
        /// <param name="text">The text to match.</param>
        /// <param name="textToCompare">The text to compare.</param>
        /// <returns></returns>
        public static bool Is(this string text, string textToCompare)
        {
            // Equals is called on text itself, so text must not be null or a
            // NullReferenceException is thrown; the comparison is ordinal and case-sensitive, and
            // a null textToCompare simply gives false.
            return text.Equals(textToCompare);
        }
    }
}
namespace TORMETO.LawOffice.Messages
{
    using System.Text;

    /// <summary>
    /// String Extensions.
    /// </summary>
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// <see cref="System.String"/> extension. Append the value into a combination of <see cref="fixedValue"/> and <see cref="nullableObject"/>, if <see cref="nullableObject"/> is not null.
        /// </summary>
        /// <param name="extended">The <see cref="System.Text.StringBuilder"/> it self.</param>
        /// <param name="fixedValue">A fixed value to append with <see cref="nullableObject"/> value.</param>
        /// <param name="nullableObject">Value to append with the <see cref="fixedValue"/> value. If this parameter is null, nothing will be appended.</param>
        /// <param name="dateTimeformat">Optional. If behavior is datetime, you must put the dotnet format for datetime.</param>
        public static void AppendIfNotNull(this StringBuilder extended, string fixedValue, object nullableObject, string dateTimeformat = null, bool replaceVirgulaPorPonto = false)
        {
            // A null value writes nothing at all, not even the prefix or a line break.
            if (nullableObject != null)
            {
                string sValue = "";
                // Without a date format the value's own ToString is used, which follows the
                // current culture for numbers; replaceVirgulaPorPonto then swaps every ',' for
                // '.', turning 1,5 into 1.5, and it changes commas in ordinary text the same way.
                if (string.IsNullOrEmpty(dateTimeformat))
                {
                    sValue = nullableObject.ToString();
                    if (replaceVirgulaPorPonto)
                    {
                        sValue = sValue.Replace(',','.');
                    }
                }
                else
                {
                    // With a format the value is unboxed as DateTime, so any other type, a string
                    // included, throws InvalidCastException; replaceVirgulaPorPonto has no effect
                    // on this branch.
                    sValue = ((DateTime)nullableObject).ToString(dateTimeformat);
                }
                //Tread quebra de linha para o CSV
                sValue = sValue.Replace("\r\n", "|");
                // "\r\n" has already become one '|', then "\n\r" pairs are folded, and only then
                // lone "\r" and "\n", so "a\r\nb" becomes "a|b" rather than "a||b" and each output
                // entry stays on one CSV line.
                sValue = sValue.Replace("\n\r", "|");
                sValue = sValue.Replace("\r", "|");
                sValue = sValue.Replace("\n", "|");
                // AppendLine adds the environment newline, so every non-null value produces
                // exactly one line of prefix plus value.
                extended.AppendLine(fixedValue + sValue);
            }
        }
    }
}
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Filter built from auto-properties without sentinels: IdEscritorio starts at 0,
    /// InPreferencial at false and the strings at null, so an unset 0 cannot be told apart from a
    /// chosen one.
    /// </summary>
    public class MFilterListaCliente : IMessage
    {
        public Int32 IdEscritorio { get; set; }
        public SituacaoDeCliente Situacao { get; set; }
        public Boolean InPreferencial { get; set; }
        public String CNPJFilial { get; set; }
        public String NomeFilial { get; set; }
    }
}
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


	/// <summary>
	/// Dado complementar de um processo (ou contrato).
	/// </summary>
	public class MProcessoValorDadoComplementarIds
	{
		/// <summary>
		/// Both codes start at Int32.MinValue like the table messages, but this class does not
		/// implement IMessage and carries no mapping attributes.
		/// </summary>
		private int _cdParamDadoComplementar = Int32.MinValue;
		private int _cdProcesso = Int32.MinValue;

		public int cdParamDadoComplementar
		{
			get
			{
				return this._cdParamDadoComplementar;
			}
			set
			{
				this._cdParamDadoComplementar = value;
			}
		}

		public int cdProcesso
		{
			get
			{
				return this._cdProcesso;
			}
			set
			{
				this._cdProcesso = value;
			}
		}
	}
}
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Recursive code tree in which each node may own child nodes of the same type.
    /// </summary>
    public class LEDESCodes
    {

        private string _Code;
        private string _Description;
        /// <summary>
        /// Starts as an empty list so children can be added to a new node without a null check; the
        /// public setter can still replace it, even with null.
        /// </summary>
        private List<LEDESCodes> _ChildCodes = new List<LEDESCodes>();
        public LEDESCodes()
        { }

        /// <summary>
        /// Sets code and description only; ChildCodes is still the empty list from its initializer.
        /// </summary>
        public LEDESCodes(string code, string description)
        {
            _Code = code;
            _Description = description;
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }

        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public List<LEDESCodes> ChildCodes
        {
            get { return _ChildCodes; }
            set { _ChildCodes = value; }
        }
    }
}
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


	/// <summary>
	/// Tabela de referência dos motivos de pedir para serem associados ao cadastro de um processo.
	/// </summary>
	[Serializable()]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TMotivoDePedir")]
	public class MMotivoDePedir : TORMETO.Framework.IMessage
	{
		/// <summary>
		/// Int32.MinValue marks the identity key as not yet assigned, the same convention as the
		/// other mapped classes.
		/// </summary>
		private int _cdMotivoDePedir = Int32.MinValue;
		/// <summary>
		/// Starts at the unset sentinel, so a record without its reference filled would fail
		/// LORequiredAttribute if that attribute were applied.
		/// </summary>
		private int _cdPedidoCausa = Int32.MinValue;
		private string _dsMotivoDePedir;


		/// <summary>
		/// Código identificador único da tabela TMotivoDePedir.
		/// </summary>

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.PrimaryKeyAttribute()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.IdentityAttribute()]
		public int cdMotivoDePedir
		{
			get
			{
				return this._cdMotivoDePedir;
			}
			set
			{
				this._cdMotivoDePedir = value;
			}
		}


		/// <summary>
		/// Código que referencia um item da tabela TPedidoCausa.
		/// </summary>
		public int cdPedidoCausa
		{
			get
			{
				return this._cdPedidoCausa;
			}
			set
			{
				this._cdPedidoCausa = value;
			}
		}


		/// <summary>
		/// Nome descritivo da tabela.
		/// </summary>
		public string dsMotivoDePedir
		{
			get
			{
				return this._dsMotivoDePedir;
			}
			set
			{
				this._dsMotivoDePedir = value;
			}
		}
	}
}
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


	/// <summary>
	/// Registro de um parte em um pedido ou provisionamento.
	/// </summary>
	[Serializable()]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoExpectativaReivindicacaoParte")]
	public class MProcessoExpectativaReivindicacaoParte : TORMETO.Framework.IMessage
	{
		/// <summary>
		/// Neither property here carries PrimaryKeyAttribute or IdentityAttribute, unlike the other
		/// table messages; both start at the unset sentinel.
		/// </summary>
		private int _cdProcessoExpectativaReivindicacao = Int32.MinValue;
		private int _cdParte = Int32.MinValue;


		/// <summary>
		/// Código referente ao registro de pedido ou provisionamento do processo (TProcessoExpectativaReivindicacao).
		/// </summary>

		public int cdProcessoExpectativaReivindicacao
		{
			get
			{
				return this._cdProcessoExpectativaReivindicacao;
			}
			set
			{
				this._cdProcessoExpectativaReivindicacao = value;
			}
		}


		/// <summary>
		/// Código da parte (ou cliente) associada (TParte).
		/// </summary>
		public int cdParte
		{
			get
			{
				return this._cdParte;
			}
			set
			{
				this._cdParte = value;
			}
		}
	}
}
namespace TORMETO.LawOffice.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Four string settings with no defaults or validation; each stays null until assigned, and the
    /// empty constructor adds nothing.
    /// </summary>
    public class MAWSConfig
    {
        public MAWSConfig() { }

        public string Region { get; set; }

        public string encID { get; set; }
        public string encSecret { get; set; }
        public string encBucket { get; set; }
    }   


}
namespace TORMETO.LawOffice.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Possibilidades is null until assigned rather than an empty list, so consumers must check it
    /// before iterating.
    /// </summary>
    public class MCampoDeModelo 
    {
        public Int32 Id { get; set; }
        public String Nome { get; set; }
        public Int32 IdModelo { get; set; }
        public List<MPossibilidadeDoCampo> Possibilidades { get; set; } 
    }
}
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;



	/// <summary>
	/// Implements IMessage but has no table or key attributes and no MinValue sentinels: ID starts
	/// at 0, the strings at null and the flags at false.
	/// </summary>
	public class MCidade : TORMETO.Framework.IMessage
	{

		private int _Id;
		private String _Nome;
		private String _IBGECode;
		/// <summary>
		/// Stored apart from IBGECode; the class does not derive one from the other, so both must
		/// be filled separately.
		/// </summary>
		private String _IBGECodeCompleto;
		private bool _UsaCertificado;
		private bool _AceitaVariosRPS;
		private int _IDUF;

		public Int32 ID
		{
			get { return _Id; }
			set { _Id = value; }

		}
		public String Nome
		{
			get { return _Nome; }
			set { _Nome = value; }

		}
		public String IBGECode
		{
			get { return _IBGECode; }
			set { _IBGECode = value; }

		}
		public String IBGECodeCompleto
		{
			get { return _IBGECodeCompleto; }
			set { _IBGECodeCompleto = value; }

		}
		public bool UsaCertificado
		{
			get { return _UsaCertificado; }
			set { _UsaCertificado = value; }

		}
		public bool AceitaVariosRPS
		{
			get { return _AceitaVariosRPS; }
			set { _AceitaVariosRPS = value; }

		}
		public int IDUF
		{
			get { return this._IDUF; }
			set { this._IDUF = value; }
		}
	}
}
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


	/// <summary>
	/// Classificações dos Prazos
	/// </summary>
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TClassificacaoDePrazo")]
	public class MClassificacaoDePrazo : TORMETO.Framework.IMessage
	{

		/// <summary>
		/// No initializer, so the key starts at 0 rather than Int32.MinValue, and
		/// LORequiredAttribute would accept that 0 as a present value.
		/// </summary>
		private int _cdClassificacaoDePrazo;
		private string _dsNome;
		/// <summary>
		/// All of these flags start false, so a new classification is inactive and matches none of
		/// the categories until set.
		/// </summary>
		private bool _inAtivo;
		private bool _inStatusPadrao;
		private bool _inCompromisso;
		private bool _inPrazo;
		private bool _inAtividadeExterna;
		private bool _inPublicacao;
		private bool _inAudiencia;

		/// <summary>
		/// PK
		/// </summary>
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.PrimaryKeyAttribute()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.IdentityAttribute()]
		public int cdClassificacaoDePrazo
		{
			get
			{
				return this._cdClassificacaoDePrazo;
			}
			set
			{
				this._cdClassificacaoDePrazo = value;
			}
		}

		/// <summary>
		/// Nome
		/// </summary>
		public string dsNome
		{
			get
			{
				return this._dsNome;
			}
			set
			{
				this._dsNome = value;
			}
		}

		/// <summary>
		/// Ativo
		/// </summary>
		public bool inAtivo
		{
			get
			{
				return this._inAtivo;
			}
			set
			{
				this._inAtivo = value;
			}
		}

		/// <summary>
		/// SIM se este tipo de prazo for automaticamente definido como Concluído quando seu evento relacionado for executado.
		/// </summary>
		public bool inStatusPadrao
		{
			get
			{
				return this._inStatusPadrao;
			}
			set
			{
				this._inStatusPadrao = value;
			}
		}

		/// <summary>
		/// SIM se este tipo de prazo não deve entrar na contagem dos dias úteis/corridos de outros prazos.
		/// </summary>
		public bool inCompromisso
		{
			get
			{
				return this._inCompromisso;
			}
			set
			{
				this._inCompromisso = value;
			}
		}

		/// <summary>
		/// SIM se este tipo de prazo deve ser utilizado para a parametrização da contagem de dias de um prazo de outra natureza.
		/// </summary>
		public bool inPrazo
		{
			get
			{
				return this._inPrazo;
			}
			set
			{
				this._inPrazo = value;
			}
		}

		/// <summary>
		/// SIM se este tipo de prazo é automaticamente definido como "Atividade Externa", quando esta for escrita na descrição do Prazo.  Ex: Prazo com Descrição: "Agendar audiência no Fórum Regional de Pinheiros", "Levar CD com peças processuais até a Vara".
		/// </summary>
		public bool inAtividadeExterna
		{
			get
			{
				return this._inAtividadeExterna;
			}
			set
			{
				this._inAtividadeExterna = value;
			}
		}

		/// <summary>
		/// SIM se este tipo de prazo deve ser utilizado em processo que envolva Publicação no Diario Oficial.
		/// </summary>
		public bool inPublicacao
		{
			get
			{
				return this._inPublicacao;
			}
			set
			{
				this._inPublicacao = value;
			}
		}

		/// <summary>
		/// SIM se este tipo de prazo deve ser utilizado em processos que contenham audiência.
		/// </summary>
		public bool inAudiencia
		{
			get
			{
				return this._inAudiencia;
			}
			set
			{
				this._inAudiencia = value;
			}
		}
	}
}
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;



	/// <summary>
	/// Plain holder with one computed label; it does not implement IMessage.
	/// </summary>
	public class MCodigoBeneficioISS
	{
		private int _Id;
		private String _Codigo;
		private String _Descricao;
		private bool _Padrao;
		private int _CidadeId;

		public int ID
		{
			get { return _Id; }
			set { _Id = value; }
		}
		public String Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}
		public String Descricao
		{
			get { return _Descricao; }
			set { _Descricao = value; }
		}
		public bool IsPadrao
		{
			get { return _Padrao; }
			set { _Padrao = value; }

		}
		public int CidadeId
		{
			get { return _CidadeId; }
			set { _CidadeId = value; }
		}
		public string PresentationText
		{
			// Concatenation treats null as empty, so Codigo "12" with Descricao "Consultoria"
			// gives "12 - Consultoria", and a missing Descricao gives "12 - ".
			get { return Codigo + " - " + Descricao; }
		}
	}
}
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


	public class MCodigoServicoFederalISS
	{
		private int _Id;
		private String _Codigo;
		private String _Descricao;
		/// <summary>
		/// Nullable, so a missing rate stays null instead of 0, unlike MCodigoServicoISS, whose
		/// Aliquota is a plain decimal that defaults to 0.
		/// </summary>
		private Nullable<decimal> _Aliquota = null;
		private bool _Escritorio;

		public int ID
		{
			get { return _Id; }
			set { _Id = value; }
		}
		public String Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}
		public String Descricao
		{
			get { return _Descricao; }
			set { _Descricao = value; }
		}
		public Nullable<decimal> Aliquota
		{
			get { return _Aliquota; }
			set { _Aliquota = value; }

		}
		/// <summary>
		/// Backed by _Escritorio; the property and field names differ, so trace this value by the
		/// property name.
		/// </summary>
		public bool EscritorioDeAdvocacia
		{
			get { return _Escritorio; }
			set { _Escritorio = value; }
		}
	}
}
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


	public class MCodigoServicoISS
	{
		private int _Id;
		private String _Codigo;
		private String _Descricao;
		private Int32 _CidadeId;
		private decimal _Aliquota;

		public int ID
		{
			get { return _Id; }
			set { _Id = value; }
		}
		public String Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}
		public String Descricao
		{
			get { return _Descricao; }
			set { _Descricao = value; }
		}
		/// <summary>
		/// Exposes _CidadeId under the name cdCidade; it is 0 until set.
		/// </summary>
		public Int32 cdCidade
		{
			get { return _CidadeId; }
			set { _CidadeId = value; }
		}
		public decimal Aliquota
		{
			get
			{
				return _Aliquota;
			}
			set
			{
				_Aliquota = value;
			}
		}
		public string CodigoText
		{
			// Same label pattern as PresentationText in MCodigoBeneficioISS: Codigo, then " - ",
			// then Descricao, with nulls read as empty.
			get { return Codigo + " - " + Descricao; }
		}
	}
}
