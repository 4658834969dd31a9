/*
 * Holds a smaller view of a TAtividadeExterna row: process, key, date, subject and
 * cdResponsavelRealizacao, with no joins or lookup names. Int codes start at int.MinValue and the
 * date at DateTime.MinValue, so unset values stay distinct from real zeros.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TAtividadeExterna")]
    public class MAtividadeExternaSimples : IMessage
    {
	
	
		#region Private Variables
		private int _cdProcesso = int.MinValue;
		private int _cdAtividadeExterna = int.MinValue;
		private int _cdResponsavelRealizacao = int.MinValue;
		private DateTime _dtAtividade = DateTime.MinValue; 
		private string _dsAssunto;
		#endregion
	
		#region Public Properties



	public int cdProcesso
	{
		get {	return _cdProcesso;}
		set {	_cdProcesso = value;}
	}

	/// <summary>
	/// This is the only property here marked PrimaryKey and Identity, even though cdProcesso is
	/// declared first.
	/// </summary>
	[PrimaryKey,Identity]
	public int cdAtividadeExterna
	{
		get {	return _cdAtividadeExterna;}
		set {	_cdAtividadeExterna = value;}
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

	public int cdResponsavelRealizacao
    {
        get { return _cdResponsavelRealizacao; }
        set { _cdResponsavelRealizacao = value; }
    }
        #endregion
    }
}
