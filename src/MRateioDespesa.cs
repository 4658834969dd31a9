using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// <p>Classe de negócios do objeto Rateio de Despesa.</p>
    /// <p>Descrição: Classe que representa o objeto de negócios de Rateio de Despesa do sistema.</p>
    /// </summary>
    [DefaultTableName("TRateioDespesa")]
    public class MRateioDespesa : TORMETO.Framework.IMessage
    {        
	/// <summary>
	/// Identity key: it stays int.MinValue until the data layer assigns it on insert, so do not set
	/// it before saving a new row.
	/// </summary>
	[PrimaryKey]
	[Identity]
	public int cdRateioDespesa
	{
		get { return _cdRateioDespesa; }
		set { _cdRateioDespesa = value; }
	}

	public int cdLancamento
	{
		get { return _cdLancamento; }
		set { _cdLancamento = value; }
	}

	public int cdProcesso
	{
		get { return _cdProcesso; }
		set { _cdProcesso = value; }
	}

	public DateTime dtApuracao
	{
		get { return _dtApuracao; }
		set { _dtApuracao = value; }
	}

	public Decimal vlDespesa
	{
		get { return _vlDespesa; }
		set { _vlDespesa = value; }
	}


    /// <summary>
    /// Numeric and date fields start at MinValue, which marks "not set" because these value types
    /// cannot be null. Test for the sentinel, not for zero.
    /// </summary>
    private int _cdRateioDespesa = int.MinValue;
    private int _cdLancamento = int.MinValue;
    private int _cdProcesso = int.MinValue;
    private DateTime _dtApuracao = DateTime.MinValue;
    private Decimal _vlDespesa = Decimal.MinValue;

    public MRateioDespesa()
    { }
    }
}
