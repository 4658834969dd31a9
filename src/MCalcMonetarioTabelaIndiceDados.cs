/*
 * Holds one dated correction value belonging to an index table, linked by cdTabela. It implements
 * IComparable on dtCorrecao, so arrays of these entries sort by date with Array.Sort.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TCalcMonetarioTabelaIndiceDados")]
	public class MCalcMonetarioTabelaIndiceDados : IMessage, IComparable
	{
		#region Private Variables
		private int _cdIndice = int.MinValue;
		private int _cdTabela = int.MinValue;
		private DateTime _dtCorrecao = DateTime.MinValue;
		/// <summary>
		/// Starts at decimal.MinValue, so a value never set stays distinct from a zero correction.
		/// </summary>
		private decimal _vlCorrecao = decimal.MinValue;

		#endregion
		#region Public Properties

		[PrimaryKey,Identity]
		public int cdIndice
		{
			get {	return _cdIndice;}
			set {	_cdIndice = value;}
		}
		
		public int cdTabela
		{
			get {	return _cdTabela;}
			set {	_cdTabela = value;}
		}
		
		public DateTime dtCorrecao
		{
			get { return _dtCorrecao; }
			set { _dtCorrecao = value; }
		}
		
		public decimal vlCorrecao
		{
			get { return _vlCorrecao; }
			set { _vlCorrecao = value; }
		}
        #endregion
        #region IComparable Members

        /// <summary>
        /// An earlier dtCorrecao sorts first: an entry dated one month before another returns a
        /// negative result, and entries with equal dates return 0.
        /// </summary>
        public int CompareTo(object other)
        {
            // A null argument or any other type returns -1, which places this instance before it.
            if (other == null || !(other is MCalcMonetarioTabelaIndiceDados))
		        return -1;
            return this.dtCorrecao.CompareTo(((MCalcMonetarioTabelaIndiceDados)other).dtCorrecao);
        }

        #endregion
    }
}
