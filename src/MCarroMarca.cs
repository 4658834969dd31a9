/*
 * Stores one TCarroMarca row: an identity key, a name and an inAtivo flag. The flag is a plain
 * bool, so a new instance starts inactive, while cdMarca starts at int.MinValue.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TCarroMarca")]
	public class MCarroMarca : IMessage
	{
		#region Private Variables
		private int _cdMarca = int.MinValue;
		private string _dsNome;
		private bool _inAtivo;
		#endregion
		
		#region Public Properties

		[PrimaryKey,Identity]
		public int cdMarca
		{
			get {	return _cdMarca;}
			set {	_cdMarca = value;}
		}
		
		public string dsNome
		{
			get { return _dsNome; }
			set { _dsNome = value; }
		}
		
		public bool inAtivo
		{
			get { return _inAtivo; }
			set { _inAtivo = value; }
		}
		#endregion
	}
	
}
