/*
 * Defines four message types over the same TRecorteRoboPublicacao table in one hierarchy.
 * MRecorteRoboPublicacaoBase holds the key, link codes, status fields and three party texts.
 * MRecorteRoboPublicacao adds the publication text, dates and the remaining parties, while
 * MRecorteRoboPublicacaoLista adds text fields plus values referenced from MProcessoSimples and
 * MClienteSimples. MRecorteRoboPublicacaoAgregado extends the list type with further party and
 * date fields, and XmlInclude attributes let XmlSerializer accept derived instances where the base
 * or list type is declared.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Listing both derived types here lets XmlSerializer read and write MRecorteRoboPublicacao or
    /// MRecorteRoboPublicacaoLista values through a member or collection typed as this base class,
    /// so a new subclass needs a matching entry to be serialized that way.
    /// </summary>
    [SerializableAttribute]
    [DefaultTableName("TRecorteRoboPublicacao")]
    [XmlInclude(typeof(MRecorteRoboPublicacao))]
    [XmlInclude(typeof(MRecorteRoboPublicacaoLista))]
    public class MRecorteRoboPublicacaoBase : TORMETO.Framework.IMessage
    {
        private string _dsParteInteressada;
        private string _dsAdvParteCliente;
        private string _dsAdvParteContraria;

        [PrimaryKey]
        [Identity]
        public int cdRecorteRoboPublicacao
        {
            get { return _cdRecorteRoboPublicacao; }
            set { _cdRecorteRoboPublicacao = value; }
        }

        public int nrIdClienteRecorte
        {
            get { return _nrIdClienteRecorte; }
            set { _nrIdClienteRecorte = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        /// <summary>
        /// Exposed as cdRecorteRobo while the backing field is _cdRoboRecorte, so code using the
        /// property uses the first spelling.
        /// </summary>
        public int cdRecorteRobo
        {
            get { return _cdRoboRecorte; }
            set { _cdRoboRecorte = value; }
        }

        /// <summary>
        /// The current link status is typed as the PublicacaoStatusVinculo enum and starts at None,
        /// while nrStatusVinculoOriginal below is a plain int starting at int.MinValue, so
        /// comparing the two needs a cast.
        /// </summary>
        public PublicacaoStatusVinculo nrStatusVinculoAtual
        {
            get { return _nrStatusVinculoAtual; }
            set { _nrStatusVinculoAtual = value; }
        }

        public int nrStatusVinculoOriginal
        {
            get { return _nrStatusVinculoOriginal; }
            set { _nrStatusVinculoOriginal = value; }
        }

        public PublicacaoStatusRevisao nrStatusRevisao
        {
            get { return _nrStatusRevisao; }
            set { _nrStatusRevisao = value; }
        }

        /// <summary>
        /// The getter turns the int.MinValue sentinel into 0: a fresh instance reads 0, after
        /// setting 3 it reads 3, and setting int.MinValue explicitly also reads 0, so callers never
        /// see the sentinel from this property.
        /// </summary>
        public int nrCtrlAlteracao
        {
            get { return (_nrCtrlAlteracao != int.MinValue ? _nrCtrlAlteracao : 0); }
            set { _nrCtrlAlteracao = value; }
        }


        /// <summary>
        /// These three party texts sit on the base, so every type in the hierarchy carries them.
        /// The client and opposing party names are declared separately in MRecorteRoboPublicacao
        /// and MRecorteRoboPublicacaoAgregado.
        /// </summary>
        public string dsParteInteressada
        { 
            get { return _dsParteInteressada; } 
            set { _dsParteInteressada = value; }
        }

        public string dsAdvParteCliente
        {
            get { return _dsAdvParteCliente; }
            set { _dsAdvParteCliente = value; }
        }
        public string dsAdvParteContraria
        {
            get { return _dsAdvParteContraria; }
            set { _dsAdvParteContraria = value; }
        }

        private int _cdRecorteRoboPublicacao = int.MinValue;
        private int _nrIdClienteRecorte = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private int _cdRoboRecorte = int.MinValue;
        private int _nrCtrlAlteracao = int.MinValue;
        private PublicacaoStatusVinculo _nrStatusVinculoAtual = PublicacaoStatusVinculo.None;
        private int _nrStatusVinculoOriginal = int.MinValue;
        private PublicacaoStatusRevisao _nrStatusRevisao = PublicacaoStatusRevisao.None;
    public MRecorteRoboPublicacaoBase()
    { }
    }

    /// <summary>
    /// Full publication record: adds the external number, party names, observation, process text,
    /// source, nrDesdobramento, cdPublicacaoRecorteEmpresa and three dates. Each date starts at
    /// DateTime.MinValue and each int at int.MinValue.
    /// </summary>
    [SerializableAttribute]
    [DefaultTableName("TRecorteRoboPublicacao")]
    public class MRecorteRoboPublicacao : MRecorteRoboPublicacaoBase
    {
       private string _dsNumeroExterno;
       private string _dsParteCliente;
       private string _dsParteContraria;
       private string _dsObservacao;
       private string _dsTextoProcesso;
       private string _dsFonte;

       public int nrDesdobramento
       {
          get { return _nrDesdobramento; }
          set { _nrDesdobramento = value; }
       }

       public string dsNumeroExterno
       {
           get { return _dsNumeroExterno; }
           set { _dsNumeroExterno = value; }
       }

       public string dsParteCliente
       {
           get { return _dsParteCliente; }
           set { _dsParteCliente = value; }
       }

       public string dsParteContraria
       {
           get { return _dsParteContraria; }
           set { _dsParteContraria = value; }
       }
	
       public DateTime dtPublicacao
	   {
           get { return _dtPublicacao; }
           set { _dtPublicacao = value; }
       }

       public string dsObservacao
       {
           get { return _dsObservacao; }
           set { _dsObservacao = value; }
       }

       public string dsTextoProcesso
       {
           get { return _dsTextoProcesso; }
           set { _dsTextoProcesso = value; }
       }

       public string dsFonte
       {
           get { return _dsFonte; }
           set { _dsFonte = value;}
       }
       public int cdPublicacaoRecorteEmpresa
       {
           get { return _cdPublicacaoRecorteEmpresa; }
           set { _cdPublicacaoRecorteEmpresa = value; }
       }

       public DateTime dtPublicacaoRecorteEmpresa
       {
           get { return _dtPublicacaoRecorteEmpresa; }
           set { _dtPublicacaoRecorteEmpresa = value; }
       }
       public DateTime dtRecebimentoPublicacao
       {
           get { return _dtRecebimentoPublicacao; }
           set { _dtRecebimentoPublicacao = value; }
       }

       
    private int _nrDesdobramento = int.MinValue;
    private int _cdPublicacaoRecorteEmpresa = int.MinValue;
    private DateTime _dtPublicacaoRecorteEmpresa = DateTime.MinValue;
    private DateTime _dtRecebimentoPublicacao = DateTime.MinValue;
     private DateTime _dtPublicacao = DateTime.MinValue;
    public MRecorteRoboPublicacao()
    { }
    }

    /// <summary>
    /// List variant that declares dtPublicacao, dsFonte, dsTextoProcesso and dsObservacao itself
    /// rather than inheriting them from MRecorteRoboPublicacao. Its XmlInclude lets XmlSerializer
    /// accept MRecorteRoboPublicacaoAgregado where this type is declared.
    /// </summary>
    [SerializableAttribute]
    [DefaultTableName("TRecorteRoboPublicacao")]
    [XmlInclude(typeof(MRecorteRoboPublicacaoAgregado))]
    public class MRecorteRoboPublicacaoLista : MRecorteRoboPublicacaoBase
    {
        private string _dsFonte;
        private string _dsTextoProcesso;
        private string _dsObservacao;
        private string _dsProcessoNumeroExterno;
        private string _dsClienteNome;

        public DateTime dtPublicacao
        {
            get { return _dtPublicacao; }
            set { _dtPublicacao = value; }
        }

        public string dsFonte
        {
            get { return _dsFonte; }
            set { _dsFonte = value; }
        }

        public string dsTextoProcesso
        {
            get { return _dsTextoProcesso; }
            set { _dsTextoProcesso = value; }
        }

        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }

        /// <summary>
        /// The three DataReference properties take their values from other message types: the
        /// process external number from MProcessoSimples, and the client name and code from
        /// MClienteSimples.
        /// </summary>
        [DataReference(typeof(MProcessoSimples), "dsNumeroExterno")]
        public string dsProcessoNumeroExterno
        {
            get { return _dsProcessoNumeroExterno; }
            set { _dsProcessoNumeroExterno = value; }
        }

        [DataReference(typeof(MClienteSimples), "dsNome")]
        public string dsClienteNome
        {
            get { return _dsClienteNome; }
            set { _dsClienteNome = value; }
        }

        [DataReference(typeof(MClienteSimples), "cdCliente")]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private DateTime _dtPublicacao = DateTime.MinValue;
        private int _cdCliente = int.MinValue;
        public MRecorteRoboPublicacaoLista()
        { }

    }

    /// <summary>
    /// Extends the list type with dtPublicacaoRecorteEmpresa, the client and opposing party names
    /// and the external number, all of which MRecorteRoboPublicacao also declares. An aggregate
    /// therefore carries both the referenced process number in dsProcessoNumeroExterno and this
    /// record's own dsNumeroExterno.
    /// </summary>
    [SerializableAttribute]
    [DefaultTableName("TRecorteRoboPublicacao")]
    public class MRecorteRoboPublicacaoAgregado : MRecorteRoboPublicacaoLista
    {
        
        private string _dsParteCliente;
        private string _dsParteContraria;
        private string _dsNumeroExterno;
        private DateTime _dtPublicacaoRecorteEmpresa = DateTime.MinValue;

        public DateTime dtPublicacaoRecorteEmpresa
        {
            get { return _dtPublicacaoRecorteEmpresa; }
            set { _dtPublicacaoRecorteEmpresa = value; }
        }

        public string dsParteCliente
        {
            get { return _dsParteCliente; }
            set { _dsParteCliente = value; }
        }

        public string dsParteContraria
        {
            get { return _dsParteContraria; }
            set { _dsParteContraria = value; }
        }

        public string dsNumeroExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }
    }
}
