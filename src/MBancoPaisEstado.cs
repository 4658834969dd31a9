/*
 * Groups arrays of banks, countries and states into one message. All three properties are marked
 * NoAutoDataLayerFill, and the class carries Nolock but no table name. Each array stays null until
 * a caller assigns it.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[Nolock()]
	public class MBancoPaisEstado : IMessage	{
	


		#region Private Variables
		private MBanco[] _mBanco;
		private MPais[] _mPais;
		private MUF[] _mUF;
		#endregion
		
		#region Public Properties

		[NoAutoDataLayerFill]
		public MUF[] mUF
		{
		    get { return _mUF; }
		    set { _mUF = value; }
		}
		
		[NoAutoDataLayerFill]
		public MPais[] mPais
		{
		    get { return _mPais; }
		    set { _mPais = value; }
		}
		
		[NoAutoDataLayerFill]
		public MBanco[] mBanco
		{
		    get { return _mBanco; }
		    set { _mBanco = value; }
		}
		#endregion
	}
}
