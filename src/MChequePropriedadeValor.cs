/*
 * Places one check property on one check setup, keyed by the pair cdChequeParametrizacao and
 * cdChequePropriedade. It declares a right join to MChequePropriedade, so the property's name and
 * key are read from that side as dsNomeChequePropriedade and cdChequePropriedadeNovo. The position
 * getters return zero instead of the decimal.MinValue starting value.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	#region MChequePropriedadeValor
	[Serializable]
	[DefaultTableName("TChequePropriedadeValor")]
	[Join(typeof(MChequePropriedadeValor), "cdChequePropriedade", Framework.Data.JoinType.Right, typeof(MChequePropriedade), "cdChequePropriedade")]
	public class MChequePropriedadeValor : IMessage
	{
		#region Propriedades
		private int _cdChequeParametrizacao = int.MinValue;
		[PrimaryKey]
		public int cdChequeParametrizacao
		{
			get { return _cdChequeParametrizacao; }
			set { _cdChequeParametrizacao = value; }
		}

		private int _cdChequePropriedade = int.MinValue;
		[PrimaryKey]
		public int cdChequePropriedade
		{
			get { return _cdChequePropriedade; }
			set { _cdChequePropriedade = value; }
		}

		private string _dsNomeChequePropriedade;
		[DataReference(typeof(MChequePropriedade), "dsChequePropriedade")]
		public string dsNomeChequePropriedade
		{
			get { return _dsNomeChequePropriedade; }
			set { _dsNomeChequePropriedade = value; }
		}

		/// <summary>
		/// Referenced from MChequePropriedade's cdChequePropriedade, so under the right join it can
		/// hold the property's key even where this row's own cdChequePropriedade is still
		/// int.MinValue.
		/// </summary>
		private int _cdChequePropriedadeNovo = int.MinValue;
		[DataReference(typeof(MChequePropriedade), "cdChequePropriedade")]
		public int cdChequePropriedadeNovo
		{
			get { return _cdChequePropriedadeNovo; }
			set { _cdChequePropriedadeNovo = value; }
		}

		decimal _nrTop = decimal.MinValue;
		public decimal nrTop
		{
			get { return (_nrTop == decimal.MinValue ? 0.0m : _nrTop); }
			set { _nrTop = value; }
		}

		decimal _nrLeft = decimal.MinValue;
		public decimal nrLeft
		{
			get { return (_nrLeft == decimal.MinValue ? 0.0m : _nrLeft); }
			set { _nrLeft = value; }
		}
		#endregion

		#region Propriedades Auxiliares
		/// <summary>
		/// Ten times the stored top value; for example, 1.5 gives 15.0. An unset value gives 0
		/// rather than scaling decimal.MinValue, which would overflow.
		/// </summary>
		[NoAutoDataLayerFill]
		public decimal nrTopMM
		{
			get { return (_nrTop == decimal.MinValue ? 0.0m : _nrTop * 10); }
		}

		[NoAutoDataLayerFill]
		public decimal nrLeftMM
		{
			get { return (_nrLeft == decimal.MinValue ? 0.0m : _nrLeft * 10); }
		}
		#endregion
	}
	#endregion
}
