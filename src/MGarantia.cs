/*
 * Maps one TGarantia row: an identity primary key cdGarantia, cdEscritorio and the text
 * dsGarantia. Each is a plain get/set wrapper whose field starts at int.MinValue or null, so unset
 * values differ from 0 and from empty text.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TGarantia")]
	public class MGarantia : IMessage
	{
        private int _cdGarantia = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private string _dsGarantia = null;

		[PrimaryKey]
		[Identity]
		public int cdGarantia
		{
            get { return this._cdGarantia; }
			set { this._cdGarantia = value; }
		}

		public int cdEscritorio
		{
            get { return this._cdEscritorio; }
			set { this._cdEscritorio = value; }
		}

		public string dsGarantia
		{
            get { return this._dsGarantia; }
			set { this._dsGarantia = value; }
		}
    }
}
