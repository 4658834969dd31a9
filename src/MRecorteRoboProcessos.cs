/*
 * Maps one row of TRecorteRoboProcessos that ties a process code to a robot clipping code and
 * stores the party, lawyer, forum, process type, city and state text for that pairing. Every
 * property is a direct get/set over its private field with no validation. The three integer codes
 * start at int.MinValue, and all strings start as null until assigned.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// <p>Classe de negócios do objeto Recorte de Diário.</p>
    /// <p>Descrição: Classe que representa o objeto de negócios de Recorte de Diário do sistema.</p>
    /// </summary>
    [Serializable]
    [DefaultTableName("TRecorteRoboProcessos")]
    public class MRecorteRoboProcessos : TORMETO.Framework.IMessage
    {        
	/// <summary>
	/// Identity primary key, spelled cdRoboRecorteProcessos with Robo before Recorte, unlike the
	/// table name.
	/// </summary>
	[PrimaryKey]
	[Identity]
	public int cdRoboRecorteProcessos
	{
		get { return _cdRoboRecorteProcessos; }
		set { _cdRoboRecorteProcessos = value; }
	}

	/// <summary>
	/// cdProcesso and cdRoboRecorte are plain codes, and nothing in this class checks them against
	/// each other.
	/// </summary>
	public int cdProcesso
	{
		get { return _cdProcesso; }
		set { _cdProcesso = value; }
	}

	public int cdRoboRecorte
	{
		get { return _cdRoboRecorte; }
		set { _cdRoboRecorte = value; }
	}

	public string dsNumeroExterno
	{
		get { return _dsNumeroExterno; }
		set { _dsNumeroExterno = value; }
	}

	/// <summary>
	/// Parties come in three pairs (client, opposing and interested), each with a separate text for
	/// its lawyer, so a party's lawyer text is set independently of the party text.
	/// </summary>
	public string dsParteCliente
	{
		get { return _dsParteCliente; }
		set { _dsParteCliente = value; }
	}

	public string dsAdvParteCliente
	{
		get { return _dsAdvParteCliente; }
		set { _dsAdvParteCliente = value; }
	}

	public string dsParteContraria
	{
		get { return _dsParteContraria; }
		set { _dsParteContraria = value; }
	}

	public string dsAdvParteContraria
	{
		get { return _dsAdvParteContraria; }
		set { _dsAdvParteContraria = value; }
	}

	public string dsParteInteressada
	{
		get { return _dsParteInteressada; }
		set { _dsParteInteressada = value; }
	}

	public string dsAdvParteInteressada
	{
		get { return _dsAdvParteInteressada; }
		set { _dsAdvParteInteressada = value; }
	}

	public string dsForo
	{
		get { return _dsForo; }
		set { _dsForo = value; }
	}

	public string dsTipoProcesso
	{
		get { return _dsTipoProcesso; }
		set { _dsTipoProcesso = value; }
	}

	public string dsCidade
	{
		get { return _dsCidade; }
		set { _dsCidade = value; }
	}

	public string dsEstado
	{
		get { return _dsEstado; }
		set { _dsEstado = value; }
	}

    private int _cdRoboRecorteProcessos = int.MinValue;
    private int _cdProcesso = int.MinValue;
    private int _cdRoboRecorte = int.MinValue;
    private string _dsNumeroExterno;
    private string _dsParteCliente;
    private string _dsAdvParteCliente;
    private string _dsParteContraria;
    private string _dsAdvParteContraria;
    private string _dsParteInteressada;
    private string _dsAdvParteInteressada;
    private string _dsForo;
    private string _dsTipoProcesso;
    private string _dsCidade;
    private string _dsEstado;

    public MRecorteRoboProcessos()
    { }
    }
}
