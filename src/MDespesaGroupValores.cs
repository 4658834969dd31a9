/*
 * Has the same table, join and field names as MDespesaGroup, but holds inCobradaDoCliente as an
 * int instead of a bool, and vlLancamento starts at decimal.MinValue.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[ DefaultTableName("TDespesa") ]
	[ Join(typeof(MDespesaGroupValores), "cdLancamentoDespesa", JoinType.Inner, typeof(MLancamento), "cdLancamento") ]
	public class MDespesaGroupValores : IMessage 
	{ 
		private int		_cdProcesso = int.MinValue;
		private decimal _vlLancamento = decimal.MinValue;
		private int		_cdCliente = int.MinValue;
		/// <summary>
		/// Being an int, the charged-to-client value starts at 0.
		/// </summary>
		private int		_inCobradaDoCliente;
		private int     _cdLancamentoDespesa = int.MinValue;
    /// <summary>
    /// _cdFatura has no initializer, so it starts at 0 rather than int.MinValue like the other
    /// codes in this class.
    /// </summary>
    private int		_cdFatura;

    public int cdLancamentoDespesa
		{
			get{return _cdLancamentoDespesa;}
			set{_cdLancamentoDespesa = value;}
		}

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

		[ DataReference(typeof(MLancamento)) ]
		public decimal vlLancamento
		{
			get{return _vlLancamento;}
			set{_vlLancamento = value;}
		}
		
		public int inCobradaDoCliente
		{
			get{return _inCobradaDoCliente;}
			set{_inCobradaDoCliente = value;}
		}

    public int cdFatura
    {
      get { return _cdFatura; }
      set { _cdFatura = value; }
    }
	}
}
