/*
 * Maps a row of TFATFaturamentoParcelas on top of the simpler installment message: amounts, dates,
 * settlement state, and fields for the SAP document. Numeric and date fields start at their
 * MinValue and enums at None, so an unset value can be told apart from zero. Two read-only
 * helpers, skipped by the data layer, derive a display text for the situation and the due date in
 * effect.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Message Class for TFATFaturamentoParcelas
	/// </summary>
    [DefaultTableName("TFATFaturamentoParcelas")]
	[Serializable]
	[XmlInclude(typeof(MFATFaturamentoParcelas))]
	public class MFATFaturamentoParcelasBase : MFATFaturamentoParcelasSimples
	{
		public MFATFaturamentoParcelasBase()
        {
        }
 
		private System.DateTime _dtCriacaoUltimoBoleto=DateTime.MinValue;
		public System.DateTime dtCriacaoUltimoBoleto
		{
			get {return _dtCriacaoUltimoBoleto;}
			set {_dtCriacaoUltimoBoleto = value;}
		}

		private int _cdParametrizacao=Int32.MinValue;
		public int cdParametrizacao
		{
			get {return _cdParametrizacao;}
			set {_cdParametrizacao = value;}
		}

		/// <summary>
		/// vlBruto, vlAdiantamento and vlImpostos all start at Decimal.MinValue, so any sum over
		/// them must first exclude unset values.
		/// </summary>
		private decimal _vlBruto=Decimal.MinValue;
		public decimal vlBruto
		{
			get {return _vlBruto;}
			set {_vlBruto = value;}
		}

		private decimal _vlAdiantamento=Decimal.MinValue;
		public decimal vlAdiantamento
		{
			get {return _vlAdiantamento;}
			set {_vlAdiantamento = value;}
		}

		private decimal _vlImpostos=Decimal.MinValue;
		public decimal vlImpostos
		{
			get {return _vlImpostos;}
			set {_vlImpostos = value;}
		}

		private bool _flUsouValorAdiantamento;
		public bool flUsouValorAdiantamento
		{
			get {return _flUsouValorAdiantamento;}
			set {_flUsouValorAdiantamento = value;}
		}

		/// <summary>
		/// Skipped by the data-layer fill; stays null unless a caller sets it.
		/// </summary>
		private string _dsNossoNumero;
		[NoAutoDataLayerFill()]
		public string dsNossoNumero
		{
			get {return _dsNossoNumero;}
			set {_dsNossoNumero = value;}
		}

		private DateTime _dtVencimentoAjustado=DateTime.MinValue;
		public DateTime dtVencimentoAjustado
		{
			get {return _dtVencimentoAjustado;}
			set {_dtVencimentoAjustado = value;}
		}

		private bool _flQuitado;
		public bool flQuitado
		{
			get {return _flQuitado;}
			set {_flQuitado = value;}
		}

		private int _cdExecucaoBaixa=Int32.MinValue;
		public int cdExecucaoBaixa
		{
			get {return _cdExecucaoBaixa;}
			set {_cdExecucaoBaixa = value;}
		}

		private eFATFaturamentoParcelasSituacao _nrSituacao=eFATFaturamentoParcelasSituacao.None;
		public eFATFaturamentoParcelasSituacao nrSituacao
		{
			get {return _nrSituacao;}
			set {_nrSituacao = value;}
		}

		/// <summary>
		/// This flag is an int, not a bool: Int32.MinValue means unset, so a check must compare
		/// against specific stored values.
		/// </summary>
		private int _flBoletoEmitido=Int32.MinValue;
		public int flBoletoEmitido
		{
			get {return _flBoletoEmitido;}
			set 
			{
				// Assigning the same value returns early; since the setter does nothing else, this
				// acts like a plain assignment.
				if(_flBoletoEmitido==value) return;
				_flBoletoEmitido = value;
			}
		}

		private decimal _vlBrutoMoedaOriginal=Decimal.MinValue;
		public decimal vlBrutoMoedaOriginal
		{
			get {return _vlBrutoMoedaOriginal;}
			set 
			{
				// Decimal equality ignores scale, so assigning 10.00 over a stored 10.0 returns
				// here and the stored value keeps the scale of 10.0.
				if(_vlBrutoMoedaOriginal==value) return;
				_vlBrutoMoedaOriginal = value;
			}
		}

		private decimal _vlLiquidoMoedaOriginal=Decimal.MinValue;
		public decimal vlLiquidoMoedaOriginal
		{
			get {return _vlLiquidoMoedaOriginal;}
			set 
			{
				if(_vlLiquidoMoedaOriginal==value) return;
				_vlLiquidoMoedaOriginal = value;
			}
		}

		private string _nrDocumento;
		public string nrDocumento
		{
			get {return _nrDocumento;}
			set 
			{
				// String == compares contents, so only a different value, or null against text, is
				// stored.
				if(_nrDocumento==value) return;
				_nrDocumento = value;
			}
		}

		private string _nrEmpresaSAP;
		public string nrEmpresaSAP
		{
			get {return _nrEmpresaSAP;}
			set 
			{
				if(_nrEmpresaSAP==value) return;
				_nrEmpresaSAP = value;
			}
		}

		private string _nrExercicioSAP;
		public string nrExercicioSAP
		{
			get {return _nrExercicioSAP;}
			set 
			{
				if(_nrExercicioSAP==value) return;
				_nrExercicioSAP = value;
			}
		}

		private DateTime _dtEstorno=DateTime.MinValue;
		public DateTime dtEstorno
		{
			get {return _dtEstorno;}
			set {_dtEstorno = value;}
		}

        #region Auxiliar Properties
        [NoAutoDataLayerFill()]
        public string nrSituacaoText
        {
            get
            {
                // Translates the enum member's name, read from the backing field, through
                // BindListObject.Translate.
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFaturamentoParcelasSituacao), this._nrSituacao.ToString());
            }
        }

        [NoAutoDataLayerFill()]
        public DateTime dtVencimentoEfetivo
        {
            get
            {
                // Picks dtVencimentoAjustado unless it is DateTime.MinValue, and otherwise falls
                // back to the inherited dtVencimento.
                if (dtVencimentoAjustado != DateTime.MinValue)
                    return dtVencimentoAjustado;
                else
                    return dtVencimento;
            }
        }
        #endregion
	}
}
