/*
 * Extends a stored value with its parameter's dsNome and nrTipoCampo, which are declared as
 * references to MParamDadoComplementar through a left join on cdParamDadoComplementar, and turns
 * the text value into a typed object.
 */
using System;
using System.Linq;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TFuncionarioValorDadoComplementar")]
    [Join(typeof(MFuncionarioValorFormatadoDadoComplementar), "cdParamDadoComplementar", TORMETO.Framework.Data.JoinType.LeftJoin, 
        typeof(MParamDadoComplementar), "cdParamDadoComplementar")]
    public class MFuncionarioValorFormatadoDadoComplementar : MFuncionarioValorDadoComplementar
    {
        private string _dsNome;
        [DataReference(typeof(MParamDadoComplementar), "dsNome")]
        public string dsNome
        {
            get { return this._dsNome; }
            set { this._dsNome = value; }
        }

        
        /// <summary>
        /// Because it starts at None, dsValorFormatado falls through to its last branch and returns
        /// the raw text.
        /// </summary>
        private TipoDadoComplementar _nrTipoCampo = TipoDadoComplementar.None;
        [DataReference(typeof(MParamDadoComplementar), "nrTipoCampo")]
        public TipoDadoComplementar nrTipoCampo
        {
            get { return this._nrTipoCampo; }
            set { this._nrTipoCampo = value; }
        }

        [NoAutoDataLayerFill]
        public object dsValorFormatado
        {
            get
            {
                if (dsValor == null)
                    return null;

                // DataHora text is read as a tick count: the text 0 gives DateTime.MinValue, and
                // non-numeric text makes Convert.ToInt64 throw FormatException. Decimals parse
                // with en-US separators, so the text 1234.56 yields 1234.56m whatever the server
                // culture is.
                if (nrTipoCampo == TipoDadoComplementar.DataHora)
                    return new DateTime(Convert.ToInt64(dsValor));
                else if (nrTipoCampo == TipoDadoComplementar.NumericoDecimal)
                    return Decimal.Parse(dsValor, new System.Globalization.CultureInfo("en-US"));
                else
                    return dsValor;
            }
        }
    }
}
