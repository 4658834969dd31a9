/*
 * Declares serializable message classes for a law-office data layer: every class names its table
 * through DefaultTableNameAttribute, and most declare joins through JoinAttribute, mark key
 * members with PrimaryKey or Identity, and pull columns of joined types in through DataReference.
 * Keys, amounts and dates start at their type's MinValue instead of zero, and the dsNomeForo
 * getters read Int32.MinValue in cdForo as no court assigned. A guarantee (MProcessoGarantia)
 * holds its movements, requests and monetary calculation as child members and derives its
 * remaining balance from the movements. The process, court and party classes mostly carry keys
 * plus joined descriptions and read-only display text built through BindListObject.Translate.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
#region Obsolete 3.0
using TORMETO.Framework.Windows.Forms;
#endregion Obsolete 3.0
using System.Xml.Serialization;

using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{    
    //MProcessoGarantia
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoGarantia")]
    [JoinAttribute(typeof(MProcessoGarantia), "cdGarantia", TORMETO.Framework.Data.JoinType.Inner, typeof(MGarantia), "cdGarantia")]	
    public class MProcessoGarantia : TORMETO.Framework.IMessage
    {
    		/// <summary>
    		/// Fields start at MinValue so an unset key, amount or date can be told apart from a
    		/// real zero or a real date. vlSaldoRemanescente starts from _vlGarantiaAtualizado, so
    		/// that field must hold the loaded value before the balance is read.
    		/// </summary>
    		private int _cdProcessoGarantia = Int32.MinValue;
    		private int _cdGarantia = Int32.MinValue;
    		private int _cdProcesso = Int32.MinValue;
    		private string _dsGarantia;
    		private DateTime _dtDataDeposito = DateTime.MinValue;
    		private decimal _vlGarantia = Decimal.MinValue;
    		private decimal _vlGarantiaAtualizado = Decimal.MinValue;
    		private Moeda _nrMoeda = Moeda.Real;
    		private FormaGarantia _nrForma = FormaGarantia.None;
    		private string _dsObservacao;
    		private string _dsIdentificacao;
    
    		
    	/// <summary>
    	/// The key is marked both as primary key and as identity, so its value is generated by the
    	/// table rather than supplied by the caller.
    	/// </summary>
    	[PrimaryKey]
    	[Identity]
    	public int cdProcessoGarantia
    	{
    		get { return _cdProcessoGarantia; }
    		set { _cdProcessoGarantia = value; }
    	}
    
    	/// <summary>
    	/// Movements of this deposit; vlSaldoRemanescente sums their vlValorMovimentado. The array
    	/// is flagged NoAutoDataLayerFill, so it has to be assigned by whatever code loads the
    	/// guarantee.
    	/// </summary>
    	MProcessoGarantiaMovimentacao[] _Movimentacoes;
    	[NoAutoDataLayerFill]
    	public MProcessoGarantiaMovimentacao[] Movimentacoes
    	{
    		get { return _Movimentacoes; }
    		set { _Movimentacoes = value; }
    	}
    	
    	public Moeda nrMoeda
    	{
    		get { return _nrMoeda; }
    		set { _nrMoeda = value; }
    	}
    	
    	[NoAutoDataLayerFill]
    	public string nrMoedaText
    	{
    		// Computed on every read with no setter: the member name of nrMoeda (for example Real)
    		// is passed with the Moeda type to BindListObject.Translate, which returns the display
    		// text.
    		get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), nrMoeda.ToString()); }
    	}
    	
    	/// <summary>
    	/// The monetary-correction calculation for this guarantee, whose own key is the pair
    	/// cdProcessoGarantia and cdPedidoCalculo.
    	/// </summary>
    	MProcessoGarantiaCalculoMonetario _CalculoMonetario;
    	public MProcessoGarantiaCalculoMonetario CalculoMonetario
    	{
    		get { return _CalculoMonetario; }
    		set { _CalculoMonetario = value; }
    	}
    	
    	/// <summary>
    	/// Join column for the class-level inner join to MGarantia. Because the join is inner, a
    	/// guarantee row whose cdGarantia has no matching MGarantia does not come back through this
    	/// class.
    	/// </summary>
    	public int cdGarantia
    	{
    		get { return _cdGarantia; }
    		set { _cdGarantia = value; }
    	}
    
    	[DataReference(typeof(MGarantia), "dsGarantia")]
    	public string dsGarantia
    	{
    		get { return _dsGarantia; }
    		set { _dsGarantia = value; }
    	}
    
    	/// <summary>
    	/// Owning process; it is not part of this table's primary key, so one process can hold
    	/// several guarantees.
    	/// </summary>
    	public int cdProcesso
    	{
    		get { return _cdProcesso; }
    		set { _cdProcesso = value; }
    	}
    
    	public DateTime dtDataDeposito
    	{
    		get { return _dtDataDeposito; }
    		set { _dtDataDeposito = value; }
    	}
    
    	/// <summary>
    	/// Valor original da garantia (no momento do deposito)
    	/// </summary>
    	public decimal vlGarantia
    	{
    		get { return _vlGarantia; }
    		set { _vlGarantia = value; }
    	}
    	
    	/// <summary>
    	/// Valor da garantia corrigido monetariamente
    	/// </summary>
    	public decimal vlGarantiaAtualizado
    	{
    		get { return _vlGarantiaAtualizado; }
    		set { _vlGarantiaAtualizado = value; }
    	}
    	
    	public string dsObservacao
    	{
    		get { return _dsObservacao; }
    		set { _dsObservacao = value; }
    	}
    	
    	public string dsIdentificacao
    	{
    		get { return _dsIdentificacao; }
    		set { _dsIdentificacao = value; }
    	}
    
    	public FormaGarantia nrForma
    	{
    		get { return _nrForma; }
    		set { _nrForma = value; }
    	}
    
    	//Colecao de pedidos da expectativa da reivindicacao
    	MProcessoGarantiaExpectativaReivindicacao[] _Pedidos;
    	[NoAutoDataLayerFill]
    	public MProcessoGarantiaExpectativaReivindicacao[] Pedidos
    	{
    		get { return _Pedidos; }
    		set { _Pedidos = value; }
    	}	
    	
    	[NoAutoDataLayerFill]
    	/// <summary>
    	/// Saldo remanescente da movimentacao do deposito
    	/// </summary>
    	public decimal vlSaldoRemanescente
    	{
    		// Computed on each read and never stored. With a null or empty Movimentacoes the
    		// corrected value is returned unchanged.
    		get
    		{
    			if(_Movimentacoes != null && _Movimentacoes.Length > 0)
    			{
    				decimal valorMovimentado = 0.0M;
    
    				// Example: corrected value 1000.00 with movements of 300.00 and 150.50 sums to
    				// 450.50 and returns 549.50. The stored vlSaldoRemanescente of each movement
    				// plays no part in this.
    				foreach(MProcessoGarantiaMovimentacao garantiaMovimentacao in _Movimentacoes)
    				{
    					valorMovimentado += garantiaMovimentacao.vlValorMovimentado;
    				}
    
    				// Movements reduce the corrected value, not the original vlGarantia, so the
    				// balance follows whatever correction was last stored.
    				return this._vlGarantiaAtualizado - valorMovimentado;
    			}
    			else
    			{
    				return this._vlGarantiaAtualizado;
    			}
    		}
    	}		
    }
        
    //MProcessoGarantiaMovimentacao
    
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoGarantiaMovimentacao")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MProcessoGarantiaMovimentacao), "cdProcessoGarantia", JoinType.Inner, typeof(MProcessoGarantia), "cdProcessoGarantia")]
    public class MProcessoGarantiaMovimentacao : TORMETO.Framework.IMessage
    {
    		#region Variaveis
    		/// <summary>
    		/// Each movement points back to its guarantee through cdProcessoGarantia; enums start
    		/// at None, amounts at Decimal.MinValue and the date at DateTime.MinValue.
    		/// </summary>
    		private int _cdProcessoGarantiaMovimentacao = Int32.MinValue;
    		private int _cdProcessoGarantia = Int32.MinValue;
    		private decimal _vlGarantiaAtualizado = Decimal.MinValue;
    		private TipoDeMovimentacao _nrTipoMovimentacao = TipoDeMovimentacao.None;
    		private DateTime _dtDataMovimentacao = DateTime.MinValue;
    		private decimal _vlValorMovimentado = Decimal.MinValue;
    		private decimal _vlSaldoRemanescente = Decimal.MinValue;
    		private StatusAlvara _nrStatusAlvara = StatusAlvara.None;
    		private string _dsTransferido;
    		private string _dsJustificativa;
    		private Moeda _nrMoeda = Moeda.Real;
    		#endregion
    		
    	/// <summary>
    	/// Generated identity key, independent of the parent guarantee key.
    	/// </summary>
    	[PrimaryKey]
    	[Identity]
    	public int cdProcessoGarantiaMovimentacao
    	{
    		get { return _cdProcessoGarantiaMovimentacao; }
    		set { _cdProcessoGarantiaMovimentacao = value; }
    	}
    
    	/// <summary>
    	/// Join column for the inner join to MProcessoGarantia declared on the class;
    	/// vlGarantiaAtualizado and nrMoeda below are read through that join.
    	/// </summary>
    	public int cdProcessoGarantia
    	{
    		get { return _cdProcessoGarantia; }
    		set { _cdProcessoGarantia = value; }
    	}
    	
    	/// <summary>
    	/// Valor chave de referencia entre (GarantiaRelMovimentacao X Garantia), para manter a integridade relacional
    	/// </summary>
    	[DataReference(typeof(MProcessoGarantia), "vlGarantiaAtualizado")]
    	public decimal vlGarantiaAtualizado
    	{
    		// Holds the parent guarantee's corrected value as read through the join, not an amount
    		// owned by this movement.
    		get { return _vlGarantiaAtualizado; }
    		set { _vlGarantiaAtualizado = value; }
    	}
    
    	/// <summary>
    	/// Valor chave de referencia entre (GarantiaRelMovimentacao X Garantia), para manter a integridade relacional
    	/// </summary>
    	[DataReference(typeof(MProcessoGarantia), "nrMoeda")]
    	public Moeda nrMoeda
    	{
    		// Comes from the parent guarantee through the join, so a loaded movement reports the
    		// same currency as its guarantee; before loading it defaults to Moeda.Real.
    		get { return _nrMoeda; }
    		set { _nrMoeda = value; }
    	}
    	
    	[NoAutoDataLayerFill]
    	public string nrMoedaText
    	{
    		get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), nrMoeda.ToString()); }
    	}
    	
    	public TipoDeMovimentacao nrTipoMovimentacao
    	{
    		get { return _nrTipoMovimentacao; }
    		set { _nrTipoMovimentacao = value; }
    	}
    	
    	[NoAutoDataLayerFill]
    	public string nrTipoMovimentacaoText
    	{
    		// Same Translate pattern as nrMoedaText, applied to the movement type enum.
    		get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeMovimentacao), nrTipoMovimentacao.ToString()); }
    	}
    
    	public string dsTransferido
    	{
    		get { return _dsTransferido; }
    		set { _dsTransferido = value; }
    	}
    	
    	public string dsJustificativa
    	{
    		get { return _dsJustificativa; }
    		set { _dsJustificativa = value; }
    	}
    
    	/// <summary>
    	/// Representa o valor movimentado
    	/// </summary>
    	public decimal vlValorMovimentado
    	{
    		// This is the amount MProcessoGarantia.vlSaldoRemanescente subtracts from the
    		// corrected value.
    		get { return _vlValorMovimentado; }
    		set { _vlValorMovimentado = value; }
    	}
    	
    	/// <summary>
    	/// Representa o valor que sobrou apos a movimentacao
    	/// </summary>
    	public decimal vlSaldoRemanescente
    	{
    		// Stored per movement and separate from the parent's computed balance; nothing in this
    		// class keeps the two in step.
    		get { return _vlSaldoRemanescente; }
    		set { _vlSaldoRemanescente = value; }
    	}
    
    	public StatusAlvara nrStatusAlvara
    	{
    		get { return _nrStatusAlvara; }
    		set { _nrStatusAlvara = value; }
    	}
    	
    	[NoAutoDataLayerFill]
    	public string nrStatusAlvaraText
    	{
    		// Same Translate pattern, applied to the StatusAlvara enum.
    		get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(StatusAlvara), nrStatusAlvara.ToString()); }
    	}
    	
    	public DateTime dtDataMovimentacao
    	{
    		get { return _dtDataMovimentacao; }
    		set { _dtDataMovimentacao = value; }
    	}
    }
    

    
    //MProcessoGarantiaCalculoMonetario
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoGarantiaCalculoMonetario")]
    public class MProcessoGarantiaCalculoMonetario : TORMETO.Framework.IMessage
    {
    		/// <summary>
    		/// Two members form the primary key together, so one guarantee can have several
    		/// calculation rows, one per cdPedidoCalculo. There is no Identity attribute, so both
    		/// values come from the caller.
    		/// </summary>
    		private int _cdPedidoCalculo = Int32.MinValue;
    		private int _cdProcessoGarantia = Int32.MinValue;
    		private DateTime _dtDataInicial = DateTime.MinValue;
    		
    	[PrimaryKey]
    	public int cdPedidoCalculo
    	{
    		get { return _cdPedidoCalculo; }
    		set { _cdPedidoCalculo = value; }
    	}
    	
    	[PrimaryKey]
    	public int cdProcessoGarantia
    	{
    		get { return _cdProcessoGarantia; }
    		set { _cdProcessoGarantia = value; }
    	}
    
    	public DateTime dtDataInicial
    	{
    		get { return _dtDataInicial; }
    		set { _dtDataInicial = value; }
    	}
    
    	MProcessoPedidoCalculo[] _Pedidos;
    	public MProcessoPedidoCalculo[] Pedidos
    	{
    		get { return _Pedidos; }
    		set { _Pedidos = value; }
    	}		
    }    

    
    //MProcessoInterno
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoInterno")]
    [JoinAttribute(typeof(MProcessoInterno), "cdProcessoInterno", JoinType.Inner, typeof(MProcesso), "cdProcesso")]
    public class MProcessoInterno :  MProcesso
    {        
        /// <summary>
        /// The inner join maps cdProcessoInterno onto MProcesso.cdProcesso, so for a loaded
        /// internal process both keys hold the same number.
        /// </summary>
        private int _cdProcessoInterno = Int32.MinValue;
        
        [PrimaryKey]
        public int cdProcessoInterno
        {
            get
            {
                return _cdProcessoInterno;
            }
            set
            {
                _cdProcessoInterno = value;
            }
        }
    }

    
    //MProcessoInterno2
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoInterno", "TProcessoInterno2")]
    public class MProcessoInterno2 : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Maps TProcessoInterno with only its key member, no join and no PrimaryKey attribute.
        /// </summary>
        private int _cdProcessoInterno = Int32.MinValue;
        
        public int cdProcessoInterno
        {
            get
            {
                return _cdProcessoInterno;
            }
            set
            {
                _cdProcessoInterno = value;
            }
        }
    }

    
    //MProcessoInternoSimples
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoInterno")]
    [JoinAttribute(typeof(MProcessoInternoSimples), "cdProcessoInterno", JoinType.Inner, typeof(MProcessoSimples), "cdProcesso")]		
    public class MProcessoInternoSimples :  MProcessoSimples
    {         
        /// <summary>
        /// Same shape as MProcessoInterno, but the inner join on cdProcessoInterno targets
        /// MProcessoSimples instead of MProcesso.
        /// </summary>
        private int _cdProcessoInterno = Int32.MinValue;
        
        [PrimaryKey]
        public int cdProcessoInterno
        {
            get
            {
                return _cdProcessoInterno;
            }
            set
            {
                _cdProcessoInterno = value;
            }
        }
    }

    
    //MProcessoJudicialAdministrativo
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoJudicialAdministrativo")]
    [JoinAttribute(typeof(MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo", JoinType.Inner, typeof(MProcesso), "cdProcesso")]
    [JoinAttribute(typeof(MProcessoJudicialAdministrativo), "cdForo", JoinType.LeftOuter, typeof(MForo), "cdForo")]
    public class MProcessoJudicialAdministrativo : MProcesso
    {        
        /// <summary>
        /// The court is left-outer joined, so a process with no court still loads. When cdForo is
        /// still Int32.MinValue, dsNomeForo substitutes a fixed text.
        /// </summary>
        private int _cdProcessoJudicialAdministrativo = Int32.MinValue;
        private int _cdGrupoForo = Int32.MinValue;
        private int _cdForo = Int32.MinValue;
        private string _dsNomeForo;
        private string _dsSegundoNumero;
        private string _dsAnotacoesSegundoNumero;
        /// <summary>
        /// Unlike the other fields this one has no MinValue default and reads 0 until set.
        /// </summary>
        private int _idPreProcesso;
        
        [PrimaryKey]
        public int cdProcessoJudicialAdministrativo
        {
            get
            {
                return _cdProcessoJudicialAdministrativo;
            }
            set
            {
                _cdProcessoJudicialAdministrativo = value;
            }
        }

        public int cdForo
        {
            get
            {
                return _cdForo;
            }
            set
            {
                _cdForo = value;
            }
        }

        /// <summary>
        /// Read from the joined MForo row rather than stored on the process table.
        /// </summary>
        [DataReference(typeof(MForo), "cdGrupoForo")]
        public int cdGrupoForo
        {
            get
            {
                return _cdGrupoForo;
            }
            set
            {
                _cdGrupoForo = value;
            }
        }

        [DataReference(typeof(MForo), "dsNome")]
        public string dsNomeForo
        {
            // Returns the fixed text whenever cdForo is Int32.MinValue, even if _dsNomeForo holds
            // a name; otherwise the stored name, which can be null.
            get
            {
                if (cdForo == Int32.MinValue)
                    return "Foro não definido";

                return _dsNomeForo;
            }
            set
            {
                _dsNomeForo = value;
            }
        }
        
        public string dsSegundoNumero
        {
            get
            {
                return _dsSegundoNumero;
            }
            set
            {
                _dsSegundoNumero = value;
            }
        }
        
        public string dsAnotacoesSegundoNumero
        {
            get
            {
                return _dsAnotacoesSegundoNumero;
            }
            set
            {
                _dsAnotacoesSegundoNumero = value;
            }
        }

        /// <summary>
        /// Flagged NoAutoDataLayerFill, so it is set by calling code, not read from the table.
        /// </summary>
        [NoAutoDataLayerFill]
        public int idPreProcesso
        {
            get
            {
                return _idPreProcesso;
            }
            set
            {
                _idPreProcesso = value;
            }
        }
    }
    
    //MProcessoJudicialAdministrativo2
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoJudicialAdministrativo", "_TProcessoJudicialAdministrativo")]
    public class _MProcessoJudicialAdministrativo : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Maps TProcessoJudicialAdministrativo with only the key and the second number, without
        /// joins.
        /// </summary>
        private int _cdProcessoJudicialAdministrativo = Int32.MinValue;
        private string _dsSegundoNumero;

        [PrimaryKey]
        public int cdProcessoJudicialAdministrativo
        {
            get
            {
                return _cdProcessoJudicialAdministrativo;
            }
            set
            {
                _cdProcessoJudicialAdministrativo = value;
            }
        }
        
        public string dsSegundoNumero
        {
            get
            {
                return _dsSegundoNumero;
            }
            set
            {
                _dsSegundoNumero = value;
            }
        }
        
        
    }

    
    //MProcessoJudicialAdministrativoBase
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoJudicialAdministrativo")]
    [JoinAttribute(typeof(MProcessoJudicialAdministrativoBase), "cdProcessoJudicialAdministrativo", JoinType.Inner, typeof(MProcessoBase), "cdProcesso")]
    [JoinAttribute(typeof(MProcessoJudicialAdministrativoBase), "cdForo", JoinType.LeftOuter, typeof(MForo), "cdForo")]
    public class MProcessoJudicialAdministrativoBase : MProcessoBase
    {
        /// <summary>
        /// Same court columns and dsNomeForo rule as MProcessoJudicialAdministrativo, but built on
        /// MProcessoBase and without idPreProcesso.
        /// </summary>
        private int _cdProcessoJudicialAdministrativo = Int32.MinValue;
        private int _cdGrupoForo = Int32.MinValue;
        private int _cdForo = Int32.MinValue;
        private string _dsNomeForo;
        private string _dsSegundoNumero;
        private string _dsAnotacoesSegundoNumero;
        
        [PrimaryKey]
        public int cdProcessoJudicialAdministrativo
        {
            get
            {
                return _cdProcessoJudicialAdministrativo;
            }
            set
            {
                _cdProcessoJudicialAdministrativo = value;
            }
        }

        public int cdForo
        {
            get
            {
                return _cdForo;
            }
            set
            {
                _cdForo = value;
            }
        }

        [DataReference(typeof(MForo), "cdGrupoForo")]
        public int cdGrupoForo
        {
            get
            {
                return _cdGrupoForo;
            }
            set
            {
                _cdGrupoForo = value;
            }
        }

        [DataReference(typeof(MForo), "dsNome")]
        public string dsNomeForo
        {
            get
            {
                // Same rule as the other dsNomeForo: an unset cdForo overrides the stored name.
                if (cdForo == Int32.MinValue)
                    return "Foro não definido";

                return _dsNomeForo;
            }
            set
            {
                _dsNomeForo = value;
            }
        }
        
        public string dsSegundoNumero
        {
            get
            {
                return _dsSegundoNumero;
            }
            set
            {
                _dsSegundoNumero = value;
            }
        }
        
        public string dsAnotacoesSegundoNumero
        {
            get
            {
                return _dsAnotacoesSegundoNumero;
            }
            set
            {
                _dsAnotacoesSegundoNumero = value;
            }
        }
    }

    
    //MProcessoJudicialAdministrativoForo
	[Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoJudicialAdministrativo")]
    [JoinAttribute(typeof(MProcessoJudicialAdministrativoForo), "cdForo", JoinType.LeftOuter, typeof(MForo), "cdForo")]
	[JoinAttribute(typeof(MForo), "cdGrupoForo", JoinType.LeftOuter, typeof(MGrupoForo), "cdGrupoForo")]
	[JoinAttribute(typeof(MGrupoForo), "cdLocalGrupoForo", JoinType.LeftOuter, typeof(MLocalGrupoForo), "cdLocalGrupoForo")]
	public class MProcessoJudicialAdministrativoForo : TORMETO.Framework.IMessage
	{
		/// <summary>
		/// Three left outer joins chain the process to MForo, MGrupoForo and MLocalGrupoForo, so a
		/// missing level leaves its name property empty instead of dropping the row;
		/// dsLocalCompleto relies on that.
		/// </summary>
		private int _cdProcessoJudicialAdministrativo = Int32.MinValue;
		private int _cdGrupoForo = Int32.MinValue;
		private int _cdForo = Int32.MinValue;
		
		[DataReference(typeof(MForo), "dsNome")]
		public string dsForo { get; set; }
		[DataReference(typeof(MGrupoForo), "dsNome")]
		public string dsGrupoForo { get; set; }
		[DataReference(typeof(MLocalGrupoForo), "dsNome")]
		public string dsLocalGrupoForo { get; set; }
		
		
		[PrimaryKey]
		public int cdProcessoJudicialAdministrativo
		{
			get { return _cdProcessoJudicialAdministrativo; }
			set { _cdProcessoJudicialAdministrativo = value; }
		}
		
		public int cdForo
		{
			get { return _cdForo; }
			set { _cdForo = value; }
		}
		
		/// <summary>
		/// Read from the joined MGrupoForo row.
		/// </summary>
		[DataReference(typeof(MGrupoForo), "cdGrupoForo")]
		public int cdGrupoForo
		{
			get { return _cdGrupoForo; }
			set { _cdGrupoForo = value; }
		}

		[NoAutoDataLayerFill]
		public string dsLocalCompleto
		{
			// Builds the path outermost first, appending " -> " after the local and group names
			// only when they are not null; dsForo is added as is. Example: A, B and C give "A -> B
			// -> C"; a null group gives "A -> C"; a null dsForo leaves a trailing arrow.
			get { return (this.dsLocalGrupoForo != null ? this.dsLocalGrupoForo + " -> " : "") + (this.dsGrupoForo != null ? this.dsGrupoForo + " -> " : "") + this.dsForo; }
		}
		
	}
    
    
    //MProcessoNaturezaCausa
    [Serializable()]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoNaturezaCausa")]
    public class MProcessoNaturezaCausaBase : TORMETO.Framework.IMessage
    {

		/// <summary>
		/// Link between a process and a nature of cause with its own identity key, so the pair
		/// cdProcesso and cdNaturezaCausa is not the key.
		/// </summary>
		private int _cdProcessoNaturezaCausa = Int32.MinValue;
		private int _cdNaturezaCausa = Int32.MinValue;
		private int _cdProcesso = Int32.MinValue;
		
		[PrimaryKey]
		[Identity]
		public int cdProcessoNaturezaCausa
		{
			get { return _cdProcessoNaturezaCausa; }
			set { _cdProcessoNaturezaCausa = value; }
		}        
		
		public int cdNaturezaCausa
		{
			get { return _cdNaturezaCausa; }
			set { _cdNaturezaCausa = value; }
		}

		public int cdProcesso
		{
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}
    }

    
	/// <summary>
	/// Adds the description by inner-joining MNaturezaCausa on cdNaturezaCausa; a link whose nature
	/// row is missing does not load through this class, while MProcessoNaturezaCausaBase reads the
	/// same table without any join.
	/// </summary>
	[Serializable()]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoNaturezaCausa")]
	[JoinAttribute(typeof(MProcessoNaturezaCausa), "cdNaturezaCausa", JoinType.Inner, typeof(MNaturezaCausa), "cdNaturezaCausa")]
	public class MProcessoNaturezaCausa : MProcessoNaturezaCausaBase
	{

		private string _dsNaturezaCausa;
		
		[DataReference(typeof(MNaturezaCausa), "dsNaturezaCausa")]
		public string dsNaturezaCausa
		{
			get { return _dsNaturezaCausa; }
			set { _dsNaturezaCausa = value; }
		}

	}
		
    
    
    //MProcessoParte
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoParte")]
    [JoinAttribute(typeof(MProcessoParte), "cdProcesso", JoinType.Inner, typeof(MProcesso), "cdProcesso")]
    [JoinAttribute(typeof(MProcessoParte), "cdParte", JoinType.LeftOuter, typeof(MParte), "cdParte")]
    [JoinAttribute(typeof(MProcessoParte), "cdPartePapel", JoinType.LeftOuter, typeof(MPartePapel), "cdPartePapel")]  
    [XmlInclude(typeof(MProcessoFilhoParte))]
    [XmlInclude(typeof(MRelProcessoParte))]    
    public class MProcessoParte : TORMETO.Framework.IMessage
    {        
        /// <summary>
        /// The XmlInclude attributes let XmlSerializer write and read MProcessoFilhoParte and
        /// MRelProcessoParte where an MProcessoParte is declared. Process is inner-joined, while
        /// party and role are left-outer joined.
        /// </summary>
        private int _cdProcesso = Int32.MinValue;
        private int _cdParte = Int32.MinValue;
        private string _dsNomeParte;
        private Polo _nrEnvolvimento = Polo.None;
        private string _dsNumeroExternoProcesso;
        private string _dsComentarios;
        private int _cdCliente = Int32.MinValue;
        private MParte _parte;
		private MProcessoParteDadoFuncional _DadosFuncionais;
		private int _cdPartePapel = Int32.MinValue;
		private bool _inPrincipal;
		private string _dsPapel;

        
        /// <summary>
        /// cdProcesso, cdParte and nrEnvolvimento together form the primary key, so one party can
        /// be linked to the same process once per polo.
        /// </summary>
        [PrimaryKey]
        public int cdProcesso
        {
            get
            {
                return _cdProcesso;
            }
            set
            {
                _cdProcesso = value;
            }
        }
        
        [PrimaryKey]
        public int cdParte
        {
            get
            {
                return _cdParte;
            }
            set
            {
                _cdParte = value;
            }
        }
        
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

        /// <summary>
        /// Read through the inner join to MProcesso, so it only has a value for links whose process
        /// exists.
        /// </summary>
        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsNumeroExternoProcesso
        {
            get
            {
                return _dsNumeroExternoProcesso;
            }
            set
            {
                _dsNumeroExternoProcesso = value;
            }
        }
        
		[PrimaryKey]
		public Polo nrEnvolvimento
		{
			get { return _nrEnvolvimento; }
			set { _nrEnvolvimento = value; }
		}

		[NoAutoDataLayerFill]
		public string nrEnvolvimentoText
		{
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Polo), nrEnvolvimento.ToString()); }
		}		

		[NoAutoDataLayerFill]
		public string nrEnvolvimentoCod
		{
			get 
			{	
				// Prefixes the translated polo with a letter and a space: Ativo "A ", Passivo "P
				// ", Terceiro "T ", Nenhum "N ". OutroEnvolvido and any value not in the switch,
				// such as None, get no prefix. Example: Passivo gives "P " followed by Translate's
				// text.
				string da = "";
				switch (nrEnvolvimento) 
				{
					case Polo.Ativo: 
						da = "A ";
						break;
					case Polo.Passivo: 
						da = "P ";
						break;
					case Polo.Terceiro: 
						da = "T ";
						break;
					case Polo.Nenhum: 
						da = "N ";
						break;
					case Polo.OutroEnvolvido: 
						da = "";
						break;
				}
				return (da + TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Polo), nrEnvolvimento.ToString())); 
			}
		}
	
        public string dsComentarios
        {
            get
            {
                return _dsComentarios;
            }
            set
            {
                _dsComentarios = value;
            }
        }
        
        /// <summary>
        /// Read from the joined MParte row.
        /// </summary>
        [DataReference(typeof(MParte), "cdCliente")]
        public int cdCliente
        {
            get
            {
                return _cdCliente;
            }
            set
            {
                _cdCliente = value;
            }
        }

        /// <summary>
        /// Full party object, flagged NoAutoDataLayerFill; it is separate from cdParte and has to
        /// be assigned by the caller.
        /// </summary>
        [NoAutoDataLayerFill]
        public MParte Parte
        {
            get { return _parte; }
            set { _parte = value; }
        }

		[NoAutoDataLayerFill]
		public MProcessoParteDadoFuncional DadosFuncionais
		{
			get { return _DadosFuncionais; }
			set { _DadosFuncionais = value; }
		}
		
		/// <summary>
		/// Left-outer joined to MPartePapel, so a link without a role still loads and dsPapel comes
		/// from that join.
		/// </summary>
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
		
		/// <summary>
		/// Defaults to false.
		/// </summary>
		public bool inPrincipal
		{
			get { return _inPrincipal; }
			set { _inPrincipal = value; }
		}
		
		
    }
    
    //MProcessoFilhoParte
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoParte")]
    [JoinAttribute(typeof(MProcessoParte), "cdParte", JoinType.LeftOuter, typeof(MParte), "cdParte")]
    public class MProcessoFilhoParte : MProcessoParte
    {
        /// <summary>
        /// A second polo for the party, starting at Polo.None and exposed three ways: as the enum,
        /// as translated text and as an int.
        /// </summary>
        private Polo _nrEnvolvimentoFilho = Polo.None;
        
 
		public Polo nrEnvolvimentoFilho
		{
			get { return _nrEnvolvimentoFilho; }
			set { _nrEnvolvimentoFilho = value; }
		}

		public string nrEnvolvimentoFilhoText
		{
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Polo), nrEnvolvimentoFilho.ToString()); }
		}		
		
		public int nrEnvolvimentoFilhoValue
		{
			// Reading casts the enum to its underlying number and writing casts the number
			// straight back to Polo, so this and nrEnvolvimentoFilho always show the same value.
			get { return (int)_nrEnvolvimentoFilho; }			
			set { _nrEnvolvimentoFilho = (Polo)value; }
		}
    }
		
	/// <summary>
	/// Adds the lawyer name from MConsultaProcessosProcessoAdvogadoParte through a left outer join
	/// on cdParte, so parties without a matching row still load.
	/// </summary>
	[Serializable()]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TProcessoParte")]
	[JoinAttribute(typeof(MProcessoParte), "cdParte", JoinType.LeftOuter, typeof(MConsultaProcessosProcessoAdvogadoParte), "cdParte")]
	public class MRelProcessoParte : MProcessoParte
	{
		private string _dsNomeAdvogado;
		
		[DataReference(typeof(MConsultaProcessosProcessoAdvogadoParte), "dsNome")]
		public string dsNomeAdvogado
		{
		    get { return _dsNomeAdvogado; }
		    set { _dsNomeAdvogado = value; }
		}

	}
	
}
