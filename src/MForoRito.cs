/*
 * Links a court to a procedural rite as one row of TSISForoRito, read with Nolock and holding just
 * the two codes.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable] 
	[DefaultTableName("TSISForoRito")]
    [Nolock()]
	public class MForoRito : TORMETO.Framework.IMessage
	{
		private int _cdForo = TORMETO.Framework.PrimitiveMinValues.Int;
		private int _cdRito = TORMETO.Framework.PrimitiveMinValues.Int;

		/// <summary>
		/// Both properties carry PrimaryKey, so a row is identified by the cdForo and cdRito pair
		/// together.
		/// </summary>
		[PrimaryKey()]
		public int cdForo {
			get{
				return _cdForo;
			}
			set{
				_cdForo = value;
			}
		}

		[PrimaryKey()]
		public int cdRito {
			get{
				return _cdRito;
			}
			set{
				_cdRito = value;
			}
		}
	}
}
