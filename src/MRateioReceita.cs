/*
 * Holds one revenue apportionment record for the TRateioReceita table as a plain property bag.
 * Each public property reads and writes its own private field with no checks. The identity key
 * cdRateioReceita, the link codes, the date and the amount keep their MinValue starting values
 * until assigned, and dsHistorico starts as null.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// <p>Classe de negócios do objeto Rateio de Receita.</p>
    /// <p>Descrição: Classe que representa o objeto de negócios de Rateio de Receita do sistema.</p>
    /// </summary>
    [DefaultTableName("TRateioReceita")]
    public class MRateioReceita : TORMETO.Framework.IMessage
    {        
	/// <summary>
	/// Marked as both primary key and identity, and a new instance carries int.MinValue here until
	/// a value is assigned.
	/// </summary>
	[PrimaryKey]
	[Identity]
	public int cdRateioReceita
	{
		get { return _cdRateioReceita; }
		set { _cdRateioReceita = value; }
	}

	public int cdRegistroFechamentoContaCliente
	{
		get { return _cdRegistroFechamentoContaCliente; }
		set { _cdRegistroFechamentoContaCliente = value; }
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

	public Decimal vlReceita
	{
		get { return _vlReceita; }
		set { _vlReceita = value; }
	}

	public string dsHistorico
	{
		get { return _dsHistorico; }
		set { _dsHistorico = value; }
	}


    private int _cdRateioReceita = int.MinValue;
    private int _cdRegistroFechamentoContaCliente = int.MinValue;
    private int _cdProcesso = int.MinValue;
    private DateTime _dtApuracao = DateTime.MinValue;
    private Decimal _vlReceita = Decimal.MinValue;
    private string _dsHistorico;

    public MRateioReceita()
    { }
    }
}
