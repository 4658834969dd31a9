/*
 * Holds one start and stop interval of a timer, linked to its timer by cdCronometro and keyed by
 * its own identity code.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TCronometroStartStop")]

	[Serializable()]
	public class MCronometroStartStop : IMessage
	{
        private int _cdCronometroStartStop = Int32.MinValue;
		private int _cdCronometro = Int32.MinValue;
		private DateTime _nrHoraInicio = DateTime.MinValue;
		/// <summary>
		/// DateTime.MinValue is the unset value, as in nrHoraInicio, and an unset end marks a
		/// running interval. Subtracting the start from it without testing first gives a large
		/// negative span.
		/// </summary>
		private DateTime _nrHoraFim = DateTime.MinValue;

		[PrimaryKey()]
		[Identity()]
		public int cdCronometroStartStop
		{
			get
			{
				return this._cdCronometroStartStop;
			}
			set
			{
				this._cdCronometroStartStop = value;
			}
		}
		public int cdCronometro
		{
			get
			{
				return this._cdCronometro;
			}
			set
			{
				this._cdCronometro = value;
			}
		}
		public System.DateTime nrHoraInicio
		{
			get
			{
				return this._nrHoraInicio;
			}
			set
			{
				this._nrHoraInicio = value;
			}
		}
        /// <summary>
        /// Se a ultima hora for DateTime.Minvalue, significa que o cronometro esta rodando
        /// </summary>
		public System.DateTime nrHoraFim
		{
			get
			{
				return this._nrHoraFim;
			}
			set
			{
				this._nrHoraFim = value;
			}
        }
    }
}
