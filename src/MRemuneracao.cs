/*
 * Holds one TRemuneracao record plus display fields that DataReference attributes draw from the
 * joined MCliente, MProcesso, _MCliente, MFuncionario and MCLIContrato. Int32, Decimal and
 * DateTime fields start at MinValue sentinels, and the read-only text properties dsNumeroContrato,
 * dsNumeroProcesso, dsNumeroCliente, dataInicial and dataFinal turn those sentinels into empty
 * strings. Formata asks an MIntegracaoCustomizacaoNrProcesso to reformat nrInterno and stores the
 * result in _dsNovoNroInterno, which the nrInterno getter then returns instead of the raw value.
 * XmlInclude lets XmlSerializer accept an MRemuneracaoComissaoPorArea wherever an MRemuneracao is
 * expected.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using System.Xml.Serialization;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 
    using TORMETO.LawOffice.Messages.Integracao;

    /// <summary>
    /// MRemuneracao
    /// </summary>
    [DefaultTableName("TRemuneracao")]
    [Join(typeof(MRemuneracao), "cdCliente", JoinType.InnerJoin, typeof(MCliente), "cdCliente")]
    [Join(typeof(MRemuneracao), "cdProcesso", JoinType.InnerJoin, typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MProcesso), "cdCliente", JoinType.InnerJoin, typeof(_MCliente), "cdCliente")]
    [Join(typeof(MRemuneracao), "cdProcesso", JoinType.InnerJoin, typeof(MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
    [Join(typeof(MRemuneracao), "cdFuncionario", JoinType.InnerJoin, typeof(MFuncionario), "cdFuncionario")]
    [Join(typeof(MRemuneracao), "cdContrato", JoinType.InnerJoin, typeof(MCLIContrato), "cdContrato")]
    [XmlInclude(typeof(MRemuneracaoComissaoPorArea))]
    [Serializable]
    public class MRemuneracao : IMessage, IProcessoCustomizado
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Marked PrimaryKey and Identity, and Int32.MinValue until assigned.
        /// </summary>
        private Int32 _cdRemuneracao = Int32.MinValue;
        
        private Int32 _cdFuncionario = Int32.MinValue;
        
        private FormaDeRemuneracao _nrForma = FormaDeRemuneracao.None;
        
        /// <summary>
        /// Unlike nrForma, which starts at None, nrMoeda starts at Moeda.Real rather than a None
        /// value.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;
        
        private Decimal _vlPercentualOuValor = Decimal.MinValue;
        
        private Int32 _cdCliente = Int32.MinValue;
        
        /// <summary>
        /// Formata checks this field for int.MinValue to decide whether to reformat nrInterno, so
        /// it must be set before Formata is called.
        /// </summary>
        private Int32 _cdProcesso = Int32.MinValue;
        
        /// <summary>
        /// Both dates start at DateTime.MinValue, which dataInicial and dataFinal render as an
        /// empty string.
        /// </summary>
        private DateTime _dtInicio = DateTime.MinValue;
        
        private DateTime _dtFim = DateTime.MinValue;
        
        private Int32 _cdContrato = Int32.MinValue;
        
        /// <summary>
        /// Raw value written by the nrInterno setter. The getter returns it only while
        /// _dsNovoNroInterno is null.
        /// </summary>
        private string _nrInterno = null;
        
        private string _dsNomeRito = null;
        
        private string _dsNomeCliente = null;
        
        private string _dsClienteProcesso = null;
        
        private string _dsNomeFuncionario = null;
        
        private string _dsTituloContrato = null;
        
        private string _dsTituloProcesso = null;
        
        /// <summary>
        /// nrContrato, nrCliente and nrSequencia start at Int32.MinValue, which is negative, so the
        /// dsNumero getters show them as empty text until real values arrive.
        /// </summary>
        private Int32 _nrContrato = Int32.MinValue;
        
        private Int32 _nrCliente = Int32.MinValue;
        
        private Int32 _nrSequencia = Int32.MinValue;
        
        private string _dsProcInfoCustomizado = null; 
        
        /// <summary>
        /// Formatted number, set by Formata or through dsNovoNroInterno. While it is non-null it
        /// overrides _nrInterno in the nrInterno getter.
        /// </summary>
        private string _dsNovoNroInterno = null;  

        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// cdRemuneracao
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdRemuneracao { get { return _cdRemuneracao; } set { _cdRemuneracao = value; } }
        
        /// <summary>
        /// cdFuncionario
        /// </summary>
        public Int32 cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
        
        /// <summary>
        /// nrForma
        /// </summary>
        public FormaDeRemuneracao nrForma { get { return _nrForma; } set { _nrForma = value; } }
        
        /// <summary>
        /// nrMoeda
        /// </summary>
        public Moeda nrMoeda { get { return _nrMoeda; } set { _nrMoeda = value; } }
        
        /// <summary>
        /// vlPercentualOuValor
        /// </summary>
        public Decimal vlPercentualOuValor { get { return _vlPercentualOuValor; } set { _vlPercentualOuValor = value; } }
        
        /// <summary>
        /// cdCliente
        /// </summary>
        public Int32 cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }
        
        /// <summary>
        /// cdProcesso
        /// </summary>
        public Int32 cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }
        
        /// <summary>
        /// dtInicio
        /// </summary>
        public DateTime dtInicio { get { return _dtInicio; } set { _dtInicio = value; } }
        
        /// <summary>
        /// dtFim
        /// </summary>
        public DateTime dtFim { get { return _dtFim; } set { _dtFim = value; } }
        
        /// <summary>
        /// cdContrato
        /// </summary>
        public Int32 cdContrato { get { return _cdContrato; } set { _cdContrato = value; } }
        
        /// <summary>
        /// nrInterno
        /// </summary>
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInterno
        {
            // Reading and writing are asymmetric: the setter stores into _nrInterno, but the
            // getter prefers _dsNovoNroInterno. After Formata has set a formatted value, assigning
            // nrInterno changes nothing visible until dsNovoNroInterno is set back to null.
            get
            {
                // Example: with _nrInterno "123" and _dsNovoNroInterno null, the getter returns
                // "123". Once _dsNovoNroInterno holds "0001-123", that value is returned while
                // "123" stays in _nrInterno.
                if (this._dsNovoNroInterno != null)
                    return this._dsNovoNroInterno;
                else
                    return this._nrInterno;
            }
            set { this._nrInterno = value; }
        }
        
       /// <summary>
        /// dsClienteProcesso
        /// </summary>
        [DataReference(typeof(_MCliente), "dsNome")]
        public string dsClienteProcesso { get { return _dsClienteProcesso; } set { _dsClienteProcesso = value; } }

        /// <summary>
        /// dsNomeRito
        /// </summary>
        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsNomeRito { get { return _dsNomeRito; } set { _dsNomeRito = value; } }

        /// <summary>
        /// nrCliente
        /// </summary>
        [DataReference(typeof(MCliente), "nrCliente")]
        public Int32 nrCliente { get { return _nrCliente; } set { _nrCliente = value; } }

        /// <summary>
        /// nrSequencia
        /// </summary>
        [DataReference(typeof(MProcesso), "nrSequencia")]
        public Int32 nrSequencia { get { return _nrSequencia; } set { _nrSequencia = value; } }

        /// <summary>
        /// dsNomeCliente
        /// </summary>
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente { get { return _dsNomeCliente; } set { _dsNomeCliente = value; } }
        
        /// <summary>
        /// dsNomeFuncionario
        /// </summary>
        [DataReference(typeof(MFuncionario), "dsNome")]
        public string dsNomeFuncionario { get { return _dsNomeFuncionario; } set { _dsNomeFuncionario = value; } }
        
        /// <summary>
        /// dsTituloProcesso
        /// </summary>
        [DataReference(typeof(MProcesso), "dsTitulo")]
        public string dsTituloProcesso { get { return _dsTituloProcesso; } set { _dsTituloProcesso = value; } }

       /// <summary>
        /// dsTituloContrato
        /// </summary>
        [DataReference(typeof(MCLIContrato), "dsTitulo")]
        public string dsTituloContrato { get { return _dsTituloContrato; } set { _dsTituloContrato = value; } }
        
        /// <summary>
        /// nrContrato
        /// </summary>
        [DataReference(typeof(MCLIContrato), "nrContrato")]
        public Int32 nrContrato { get { return _nrContrato; } set { _nrContrato = value; } }

        /// <summary>
        /// dsNumeroContrato
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsNumeroContrato 
        { 
            get 
            {
                // Any negative value, including the Int32.MinValue default, yields String.Empty.
                // Zero and positive values print as digits, so 42 gives "42".
                if (this._nrContrato < 0)
                    return String.Empty;
                return this._nrContrato.ToString(); 
            } 
        }

        /// <summary>
        /// dsNumeroProcesso
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsNumeroProcesso 
        { 
            // Same rule for nrSequencia: below zero gives an empty string, otherwise its decimal
            // digits.
            get
            {
                if (this._nrSequencia < 0)
                    return String.Empty;
                return this._nrSequencia.ToString(); 
            } 
        }

        /// <summary>
        /// dsNumeroCliente
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsNumeroCliente
        { 
            // Same rule for nrCliente.
            get 
            {
                if (this._nrCliente < 0)
                    return String.Empty;
                return this._nrCliente.ToString(); 
            } 
        }

        /// <summary>
        /// dataInicial
        /// </summary>
        [NoAutoDataLayerFill]
        public String dataInicial
        { 
            get 
            { 
                // Only exactly DateTime.MinValue counts as unset; any other date is formatted.
                if (this._dtInicio == DateTime.MinValue)
                    return String.Empty;
                // Gives a two-digit day and month and a four-digit year. In a .NET custom format
                // the slash is the current culture's date separator, so it may not print as '/'.
                return this._dtInicio.ToString("dd/MM/yyyy"); 
            } 
        }

        /// <summary>
        /// dataFinal
        /// </summary>
        [NoAutoDataLayerFill]
        public String dataFinal 
        {
            get
            {
                // Same rule as dataInicial: DateTime.MinValue gives an empty string, and anything
                // else is formatted as dd/MM/yyyy with the culture's separator.
                if (this._dtFim == DateTime.MinValue)
                    return String.Empty;
                return this._dtFim.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// dsProcInfoCustomizado
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado
        {
            get { return this._dsProcInfoCustomizado; }
            set { this._dsProcInfoCustomizado = value; }
        }

        /// <summary>
        /// dsNovoNroInterno
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNovoNroInterno
        {
            // Setting this to null makes nrInterno fall back to _nrInterno, while setting text
            // makes nrInterno return that text directly.
            get { return this._dsNovoNroInterno; }
            set { this._dsNovoNroInterno = value; }
        }

        /// <summary>
        /// Formata nroInterno
        /// </summary>
        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // Runs only when cdProcesso has been set. It passes the nrInterno property, not
            // _nrInterno, so a second call receives the already formatted number as input. The
            // customizacao object also receives this record itself.
            if (this.cdProcesso != int.MinValue)
                this._dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(nrInterno, this);
        }

        /// <summary>
        /// ComissaoPorArea
        /// </summary>
        [NoAutoDataLayerFill]
        public MADMComissaoPorArea[] ComissaoPorArea
        {
            // Auto-property, null until assigned. MRemuneracaoComissaoPorArea declares a property
            // of the same name that hides this one rather than sharing its storage.
            get;
            set;
        }

        #endregion
    }
}    
