/*
 * Holds one check-printing setup for the TChequeParametrizacao table, with an identity key, a
 * description and an inPadrao flag. Its layout values are orientation, checks per sheet, check
 * height, per-line character counts, and top and left margins. The positions of individual
 * properties come in chequePropriedade, typed as MChequePropriedadeValor, whose key also includes
 * a cdChequeParametrizacao column. chequePropriedade and inParametrizacaoIncompleta are both
 * marked NoAutoDataLayerFill.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	#region MChequeParametrizacao
	[Serializable]
	[DefaultTableName("TChequeParametrizacao")]
	public class MChequeParametrizacao : IMessage
	{
		#region Propriedades
		private int _cdChequeParametrizacao = int.MinValue;
		[PrimaryKey]
		[Identity]
		public int cdChequeParametrizacao
		{
			get { return _cdChequeParametrizacao; }
			set { _cdChequeParametrizacao = value; }
		}

		private MChequePropriedadeValor[] _chequePropriedade;
		[NoAutoDataLayerFill]
		public MChequePropriedadeValor[] chequePropriedade
		{
			get { return _chequePropriedade; }
			set { _chequePropriedade = value; }
		}

		private int _cdEscritorio = int.MinValue;
		public int cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

		string _dsChequeParametrizacao;
		public string dsChequeParametrizacao
		{
			get { return _dsChequeParametrizacao; }
			set { _dsChequeParametrizacao = value; }
		}

		bool _inPadrao;
		public bool inPadrao
		{
			get { return _inPadrao; }
			set { _inPadrao = value; }
		}

		/// <summary>
		/// Unlike the numeric fields, orientation starts at a real enum member, Retrato, rather
		/// than a minimum value.
		/// </summary>
		TipoImpressaoCheque _nrTipoImpressaoCheque = TipoImpressaoCheque.Retrato;
		public TipoImpressaoCheque nrTipoImpressaoCheque
		{
			get { return _nrTipoImpressaoCheque; }
			set { _nrTipoImpressaoCheque = value; }
		}

		private int _nrChequesPorFolha = int.MinValue;
		public int nrChequesPorFolha
		{
			get { return _nrChequesPorFolha; }
			set { _nrChequesPorFolha = value; }
		}


		/// <summary>
		/// Check height starts at decimal.MinValue, while the two margins below start at
		/// -2147483648. A caller testing whether a field is still unset must compare it against
		/// that field's own starting value.
		/// </summary>
		decimal _nrAlturaCheque = decimal.MinValue;
		public decimal nrAlturaCheque
		{
			get { return _nrAlturaCheque; }
			set { _nrAlturaCheque = value; }
		}

		int _nrSegLinhaCaracteres = int.MinValue;
		public int nrSegLinhaCaracteres
		{
			get { return _nrSegLinhaCaracteres; }
			set { _nrSegLinhaCaracteres = value; }
		}

		int _nrPriLinhaCaracteres = int.MinValue;
		public int nrPriLinhaCaracteres
		{
			get { return _nrPriLinhaCaracteres; }
			set { _nrPriLinhaCaracteres = value; }
		}

		decimal _nrMargemTopo = -2147483648;
		public decimal nrMargemTopo
		{
			get { return _nrMargemTopo; }
			set { _nrMargemTopo = value; }
		}

		decimal _nrMargemEsquerda = -2147483648;
		public decimal nrMargemEsquerda
		{
			get { return _nrMargemEsquerda; }
			set { _nrMargemEsquerda = value; }
		}
		#endregion

		#region Propriedades Auxiliares

		/// <summary>
		/// Never assigned inside this class, so it stays false until a caller sets it.
		/// </summary>
		bool _inParametrizacaoIncompleta;
		[NoAutoDataLayerFill]
		public bool inParametrizacaoIncompleta
		{
			get { return _inParametrizacaoIncompleta; }
			set { _inParametrizacaoIncompleta = value; }
		}
		#endregion
	}
	#endregion
}
