/*
 * Holds a reduced view of an expense row from TDespesa, inner-joined to MLancamento on
 * cdLancamentoDespesa = cdLancamento. It keeps only the case, client, charged-to-client flag,
 * amount and invoice code. vlLancamento is marked with a DataReference to MLancamento that names
 * no column.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[ DefaultTableName("TDespesa") ]
	[ Join(typeof(MDespesaGroup), "cdLancamentoDespesa", JoinType.Inner, typeof(MLancamento), "cdLancamento") ]
	public class MDespesaGroup : IMessage 
	{ 
		/// <summary>
		/// Codes start at int.MinValue and inCobradaDoCliente starts false.
		/// </summary>
		private int		_cdProcesso = int.MinValue;
		private decimal _vlLancamento = int.MinValue;
		private int		_cdCliente = int.MinValue;
		private bool	_inCobradaDoCliente;
		private int     _cdLancamentoDespesa = int.MinValue;
    private int		_cdFatura = int.MinValue;
		
		public int cdProcesso
		{
			get{return _cdProcesso;}
			set{_cdProcesso = value;}
		}
		
    public int cdCliente
		{
			get{return _cdCliente;}
			set{_cdCliente = value;}
		}

		public bool inCobradaDoCliente
		{
			get{return _inCobradaDoCliente;}
			set{_inCobradaDoCliente = value;}
		}

		[ DataReference(typeof(MLancamento)) ]
		public decimal vlLancamento
		{
			get{return _vlLancamento;}
			set{_vlLancamento = value;}
		}    
    
    /// <summary>
    /// Chave primaria de MLancamento (e nao de sua tabela)
    /// </summary>
    public int cdLancamentoDespesa
		{
			get { return _cdLancamentoDespesa; }
			set { _cdLancamentoDespesa = value; }
		}

    public int cdFatura
    {
      get { return _cdFatura; }
      set { _cdFatura = value; }
    }

	}
}
