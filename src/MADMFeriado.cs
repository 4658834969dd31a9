/*
 * Holds one holiday row of table TADMFeriado as a serializable message with one property per
 * column, plus two values that do not come straight from that table. The dsMatrizFilial text comes
 * from MVADMEmpresa through the left join declared on cdEmpresa. nrTipoFeriadoText is a display
 * label computed on every read from the holiday type enum.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;



namespace TORMETO.LawOffice.Messages
{
    [JoinAttribute(typeof(MADMFeriado), "cdEmpresa", JoinType.LeftJoin, typeof(MVADMEmpresa), "cdEmpresa")]
    [DefaultTableNameAttribute("TADMFeriado")]
    [Serializable()]
	public class MADMFeriado : IMessage  
    {
        #region Campos Privados

        /// <summary>
        /// Int fields start at int.MinValue rather than 0, so an id that was never assigned can be
        /// told apart from a real zero.
        /// </summary>
        int _cdFeriado = int.MinValue;

        int _cdEscritorio = int.MinValue;

        TipoDeFeriado _nrTipoFeriado = TipoDeFeriado.None;

        DateTime _dtFeriado = DateTime.MinValue;

        string _dsFeriado;

        int _cdEmpresa = int.MinValue;

        string _dsMatrizFilial;

        #endregion

        #region Propriedades Públicas

		[PrimaryKeyAttribute,IdentityAttribute]		 
		public Int32 cdFeriado 
		{			
			get{ return _cdFeriado;}
			set{ _cdFeriado = value; }
		}

        public Int32 cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public TipoDeFeriado nrTipoFeriado
        {
            get { return _nrTipoFeriado; }
            set { _nrTipoFeriado = value; }
        }

        [NoAutoDataLayerFill]
        public string nrTipoFeriadoText
        {
            // Passes the enum type and the current member name to BindListObject.Translate on each
            // read, so the label follows any later change to nrTipoFeriado; there is no setter to
            // store it.
            get { return BindListObject.Translate(typeof(TipoDeFeriado), _nrTipoFeriado.ToString()); }
        }

        public DateTime dtFeriado
        {
            get { return _dtFeriado; }
            set { _dtFeriado = value; }
        }

        public string dsFeriado
        {
            get { return _dsFeriado; }
            set { _dsFeriado = value; }
        }

        public Int32 cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }

        /// <summary>
        /// Taken from the dsMatrizFilial column of the MVADMEmpresa row matched on cdEmpresa; being
        /// a left join, a holiday with no matching empresa is still part of the result.
        /// </summary>
        [DataReferenceAttribute(typeof(MVADMEmpresa), "dsMatrizFilial")]
        public string dsMatrizFilial
        {
            get { return _dsMatrizFilial; }
            set { _dsMatrizFilial = value; }
        }

        #endregion
    }
}
