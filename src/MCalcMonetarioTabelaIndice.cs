/*
 * Describes one TCalcMonetarioTabelaIndice row (key, office, name and calculation type) plus an
 * optional latest index entry. nrTipoCalculoText turns the enum into display text by passing the
 * enum type and the value's name to BindListObject.Translate.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TCalcMonetarioTabelaIndice")]
	public class MCalcMonetarioTabelaIndice : IMessage
	{
		#region Private Variables
		private int _cdTabela = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		private string _dsNome;
		/// <summary>
		/// Starts at TipoCalculoTabela.None until a calculation type is assigned.
		/// </summary>
		private TipoCalculoTabela _nrTipoCalculo = TipoCalculoTabela.None;
        private MCalcMonetarioTabelaIndiceDados _ultimoIndice;

		#endregion
		
		#region Public Properties

		[PrimaryKey,Identity]
		public int cdTabela
		{
			get {	return _cdTabela;}
			set {	_cdTabela = value;}
		}
		
		public string dsNome
		{
			get { return _dsNome; }
			set { _dsNome = value; }
		}
		
		public TipoCalculoTabela nrTipoCalculo
		{
			get { return _nrTipoCalculo; }
			set { _nrTipoCalculo = value; }
		}

		/// <summary>
		/// Computed on every read from _nrTipoCalculo; for example, the None value is translated
		/// from the text "None". It has no setter, so it always reflects the current nrTipoCalculo.
		/// </summary>
		[NoAutoDataLayerFill]
		public string nrTipoCalculoText
		{
			get { return BindListObject.Translate(typeof(TipoCalculoTabela), _nrTipoCalculo.ToString()); }
		}

		public int cdEscritorio
		{
			get {	return _cdEscritorio;}
			set {	_cdEscritorio = value;}
		}

        /// <summary>
        /// Marked NoAutoDataLayerFill; stays null until a caller assigns an
        /// MCalcMonetarioTabelaIndiceDados.
        /// </summary>
        [NoAutoDataLayerFill]
        public MCalcMonetarioTabelaIndiceDados UltimoIndice
        {
            get { return _ultimoIndice; }
            set { _ultimoIndice = value; }
        }
		#endregion

	}
}
