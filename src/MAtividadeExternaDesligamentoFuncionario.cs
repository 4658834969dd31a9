/*
 * Holds a subset of the TAtividadeExterna fields: key, process, date, subject, cdResponsavel and
 * cdResponsavelRealizacao. It adds a code and a name for a new executor, and it has no joins. Only
 * cdNovoExecutor and dsNomeNovoExecutor carry NoAutoDataLayerFill; the other properties have no
 * such marker. Each property only stores what it is given.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TAtividadeExterna")]
    public class MAtividadeExternaDesligamentoFuncionario : IMessage
    {
	
	
		#region Private Variables
		/// <summary>
		/// Every int code starts at int.MinValue, so a code never assigned is distinct from a real
		/// 0.
		/// </summary>
		private int _cdAtividadeExterna = int.MinValue;
		private int _cdProcesso = int.MinValue;
		private DateTime _dtAtividade = DateTime.MinValue; 
		private string _dsAssunto;
		private int _cdResponsavel = int.MinValue;
		private int _cdResponsavelRealizacao = int.MinValue;
		private int _cdNovoExecutor = int.MinValue;
        private string _dsNomeNovoExecutor;
		#endregion
	
		#region Public Properties

	[PrimaryKey,Identity]
	public int cdAtividadeExterna
	{
		get {	return _cdAtividadeExterna;}
		set {	_cdAtividadeExterna = value;}
	}

	public int cdProcesso
	{
		get {	return _cdProcesso;}
		set {	_cdProcesso = value;}
	}
	
	public DateTime dtAtividade
	{
		get {	return _dtAtividade;}
		set {	_dtAtividade = value;}
	}
	
	public string dsAssunto
	{
		get {	return _dsAssunto;}
		set {	_dsAssunto = value;}
	}
	
	public int cdResponsavel
	{
		get {	return _cdResponsavel;}
		set {	_cdResponsavel = value;}
	}
	
	public int cdResponsavelRealizacao
	{
		get {	return _cdResponsavelRealizacao;}
		set {	_cdResponsavelRealizacao = value;}
	}
				
	
	/// <summary>
	/// Like the other codes, this defaults to int.MinValue. To see whether a new executor was
	/// given, test for that value rather than 0.
	/// </summary>
	[NoAutoDataLayerFill]
	public int cdNovoExecutor
	{
		get {	return _cdNovoExecutor;}
		set {	_cdNovoExecutor = value;}
	}
	
	[NoAutoDataLayerFill]
	public string dsNomeNovoExecutor
	{
		get {	return _dsNomeNovoExecutor;}
		set {	_dsNomeNovoExecutor = value;}
	}

        #endregion
    }
}
