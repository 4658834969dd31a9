/*
 * Models one expense entry. It extends MLancamento and adds the expense key, category group and
 * account, client, linked case with its number and rite, kilometre data, invoice and attachments.
 * The class attributes describe joins from TDespesa to the related tables, and the DataReference
 * properties name the joined columns they match. Several read-only NoAutoDataLayerFill properties
 * turn stored values into report text, and dsNomeRito, ClienteProcesso and dsCategoriaDespesaConta
 * depend on other fields being filled first.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Only the MLancamento join is inner; the category, account, client and case joins are left
	/// joins. The account join starts from MCategoriaDespesa and the case-client join starts from
	/// MProcesso, not from MDespesa.
	/// </summary>
	[ Serializable ]
	[ DefaultTableName("TDespesa") ]
	[ Join(typeof(MDespesa), "cdLancamentoDespesa", JoinType.Inner, typeof(MLancamento), "cdLancamento") ]
	[ Join(typeof(MDespesa), "cdCategoriaDeDespesa", JoinType.Left, typeof(MCategoriaDespesa), 
          "cdCategoriaDeDespesa") ]
				 [ Join(typeof(MCategoriaDespesa), "cdConta", JoinType.Left, typeof(_MConta1), 
          "cdConta") ]
				
	[ Join(typeof(MDespesa), "cdCliente", JoinType.Left, typeof(MCliente), 
          "cdCliente") ]
					
	[  Join(typeof(MDespesa), "cdProcesso", JoinType.Left, typeof(MProcesso), 
          "cdProcesso") ]
					
		[  Join(typeof(MProcesso), "cdCliente", JoinType.Left, typeof(_MCliente), 
          "cdCliente") ]
	
	public class MDespesa : MLancamento
	{
		#region Variáveis

		/// <summary>
		/// Codes start at int.MinValue and decimals at decimal.MinValue. The getters below treat
		/// int.MinValue in cdRito and cdProcesso as no value.
		/// </summary>
		private int						_cdLancamentoDespesa = int.MinValue;

		private string					_dsCategoriaDespesa;
		private string					_dsContaCategoria;
		private int						_cdCategoriaDeDespesa = int.MinValue;
		private bool					_inCobradaDoCliente;
		private MAnexoBase[]	_Anexos;
  
   
    /// <summary>
		/// Cliente Vinculado ao processo/lançamento
		/// </summary>
		private string				_dsNomeCliente;
		private int						_cdCliente = int.MinValue;

		private int						_cdProcesso = int.MinValue;
		private string				_nrProcesso;
		private string				_nrProcessoExterno;
		private string 				_dsForo;
		/// <summary>
		/// Two client names are kept. dsNomeCliente comes from the expense's own cdCliente through
		/// MCliente, and this one comes from the case's client through _MCliente.
		/// </summary>
		private string				_dsClienteProcesso;
		private decimal       _qtKM = decimal.MinValue;
		private decimal       _vlPagoKM = decimal.MinValue;
    private int						_cdFatura = int.MinValue;
    private string        _dsHistorico;
		/// <summary>
		/// Starts at None, which dsNomeRito puts in the "Rito não definido" branch when no rite is
		/// set.
		/// </summary>
		private RamosJudicial _nrTipoProcesso = RamosJudicial.None;
	
		private int                 _cdRito = int.MinValue;
    private String              _dsNomeRito;
		#endregion

		#region Propriedades

    
    [PrimaryKey]
		public int cdLancamentoDespesa
		{
			get{return _cdLancamentoDespesa;}
			set{_cdLancamentoDespesa = value;}
		}

    #region Grupo/Sub Grupo/Conta
		public int cdCategoriaDeDespesa
		{
			get{return _cdCategoriaDeDespesa;}
			set{_cdCategoriaDeDespesa = value;}
		}

    [ DataReference(typeof(MCategoriaDespesa), "dsGrupo") ]
    public string dsCategoriaDespesa
		{
			get{return _dsCategoriaDespesa;}
			set{_dsCategoriaDespesa = value;}
		}

    [ DataReference(typeof(_MConta1), "dsConta") ]
    public string dsContaCategoria
		{
			get{return _dsContaCategoria;}
			set{_dsContaCategoria = value;}
		}
		#endregion
		
		#region Anexos
		public bool inCobradaDoCliente
		{
			get{return _inCobradaDoCliente;}
			set{_inCobradaDoCliente = value;}
		}
		#endregion
  
    #region Cliente
    public int cdCliente
		{
			get{return _cdCliente;}
			set{_cdCliente = value;}
		}

		[ DataReference(typeof(MCliente), "dsNome") ]
		public string dsNomeCliente
		{
			get{return _dsNomeCliente;}
			set{_dsNomeCliente = value;}
		}
    #endregion
    
    #region Processo
    public int cdProcesso
		{
			get{return _cdProcesso;}
			set{_cdProcesso = value;}
		}

		[ DataReference(typeof(MProcesso), "nrInterno") ]
		public string nrProcesso
		{
			get{return _nrProcesso;}
			set{_nrProcesso = value;}
		}

		[ DataReference(typeof(MProcesso), "dsNumeroExterno") ]
		public string nrProcessoExterno
		{
			get{return _nrProcessoExterno;}
			set{_nrProcessoExterno = value;}
		}

		[ NoAutoDataLayerFill ]
		public string dsForo
		{
			get{return _dsForo;}
			set{_dsForo = value;}
		}

		[ DataReference( typeof(_MCliente), "dsNome") ]
		public string dsClienteProcesso
		{
			get{return _dsClienteProcesso;}
			set{_dsClienteProcesso = value;} 
		}
    #endregion
		
    #region Relatório
		public decimal qtKM
		{
			get{return _qtKM;}
			set{_qtKM = value;}
		}

		public decimal vlPagoKM
		{
			get{return _vlPagoKM;}
			set{_vlPagoKM = value;}
		}

		public int cdFatura
		{
			get{return _cdFatura;}
			set{_cdFatura = value;}
		}

    public string dsHistorico
		{
			get{return _dsHistorico;}
			set{_dsHistorico = value;}
		}
    
    [ DataReference(typeof(MProcesso), "nrTipo") ]
		public RamosJudicial nrTipoProcesso
		{
			get{return _nrTipoProcesso;}
			set{_nrTipoProcesso = value;}
		}

    [ DataReference(typeof(MProcesso), "cdRito") ]
		public int cdRito
		{
			get{return _cdRito;}
			set{_cdRito = value;}
		}
	
		[ DataReference(typeof(MProcesso), "dsNomeRito") ]
		public string dsNomeRito
		{
			get
			{
				// Picks the text used when no rite is set: the six RamosJudicial values listed get
				// "Natureza não definida", and any other value, None included, gets "Rito não
				// definido".
				string strNatureza = null;
				if (this._nrTipoProcesso == RamosJudicial.Consultivo ||
					this._nrTipoProcesso == RamosJudicial.InternoEscritorio ||
					this._nrTipoProcesso == RamosJudicial.Contrato ||
					this._nrTipoProcesso == RamosJudicial.AnaliseDocumental ||
					this._nrTipoProcesso == RamosJudicial.Cobranca ||
					this._nrTipoProcesso == RamosJudicial.Societario)
				{
					strNatureza = "Natureza não definida";
				}
				else
				{
					strNatureza = "Rito não definido";
				}

				// Reads cdRito through its property but the type through the field. With cdRito at
				// int.MinValue and type Consultivo it returns "Natureza não definida", even if
				// _dsNomeRito was filled.
				return (cdRito != int.MinValue ? this._dsNomeRito : strNatureza);
			}
			set{_dsNomeRito = value;}
		}
		#endregion

    [NoAutoDataLayerFill]
    public string dsCategoriaDespesaConta
    {
      get
      {
        // Only entries whose inherited nrTipo is Despesa get a label. A null part prints as empty,
        // so a missing account gives "Group - ".
        if (this.nrTipo == TipoDeLancamento.Despesa)
        {
          return this.dsCategoriaDespesa + " - " + this.dsContaCategoria;
        }
        return null;
      }
    }

		[ NoAutoDataLayerFill ]
		public string ClienteProcesso
		{
			get
			{
				// With a case set, for example nrProcesso "123" and no rite, this gives "Caso 123
				// - Rito não definido". Without a case it is just "Cliente", even when cdCliente
				// is set.
				return (this.cdProcesso != int.MinValue ? "Caso " + this.nrProcesso + " - " + this.dsNomeRito : "Cliente");
			}
		}

		[ NoAutoDataLayerFill ]
		public string ReembolsaveisOuNaoReembolsaveis
		{
			get
			{
				return (this.inCobradaDoCliente == false ? "Não" : "Sim");
			}
		}

		[ NoAutoDataLayerFill ]
		public string MostraObservacoes
		{
			get
			{
				// Cuts to the first 50 characters plus "..."; texts of 50 or fewer, and no text,
				// come back unchanged.
				return (this.dsObservacoes != null && this.dsObservacoes.Length > 50 ? this.dsObservacoes.Substring(0, 50) + "..." : this.dsObservacoes ); 
			}
		}

		[ NoAutoDataLayerFill ]
		public MAnexoBase[] Anexos
		{
			get{return _Anexos;}
			set{_Anexos = value;}
		}

		/// <summary>
		/// Despite the leading underscore this is a public property, and it is false for both a
		/// null and an empty attachment array.
		/// </summary>
		public bool _hasAnexos
		{
			get
			{
				return (_Anexos != null && _Anexos.Length > 0);
			}
		}

		#endregion
	} 
} 
