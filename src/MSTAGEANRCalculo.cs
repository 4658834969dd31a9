/*
 * Records one ANR calculation run as a row of TSTAGEANRCalculo: when it ran, the period it
 * covered, two success flags, a duration and how many records were inserted. Rows of
 * MSTAGEANRException point back to a run through their cdANRCalculo.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
	#region Classe MSTAGEANRCalculo
	[DefaultTableName("TSTAGEANRCalculo")]
	public class MSTAGEANRCalculo : IMessage
	{
		/// <summary>
		/// The numeric and date fields start at their type's MinValue (Int32.MinValue,
		/// Decimal.MinValue or DateTime.MinValue), so a field that was never set differs from a
		/// real 0 or date. The two flags start false.
		/// </summary>
		private int _cdANRCalculo = Int32.MinValue;
		
		/// <summary>
		/// Chave primaria
		/// </summary>
		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public Int32 cdANRCalculo
		{
			get { return _cdANRCalculo; }
			set { _cdANRCalculo = value; }
		}
		
		private DateTime _dtCalculo = DateTime.MinValue;
		
		/// <summary>
		/// Tipo de coluna: datetime(8), NotNull: True, AllowNull: False, PK / Indentity: False
		/// </summary>
		public DateTime dtCalculo
		{
			get { return _dtCalculo; }
			set { _dtCalculo = value; }
		}

	    private bool _SuccessRapidas = false;
	    public bool SuccessRapidas
	    {
	        get { return _SuccessRapidas; }
	        set { _SuccessRapidas = value; }
	    }

        private bool _SuccessLentas = false;
	    public bool SuccessLentas
	    {
	        get { return _SuccessLentas; }
	        set { _SuccessLentas = value; }
	    }

        /// <summary>
        /// DuracaoMin is a plain decimal with no unit conversion or range check, so a negative or
        /// MinValue duration is stored as given.
        /// </summary>
        private decimal _DuracaoMin = Decimal.MinValue;

        public decimal DuracaoMin
        {
            get { return _DuracaoMin; }
            set { _DuracaoMin = value; }
        }
        
        private int _nrRegistrosInseridos = Int32.MinValue;

        public int nrRegistrosInseridos
        {
            get { return _nrRegistrosInseridos; }
            set { _nrRegistrosInseridos = value; }
        }

        private DateTime _dtPeriodoInicio = DateTime.MinValue;

        public DateTime dtPeriodoInicio
        {
            get { return _dtPeriodoInicio; }
            set { _dtPeriodoInicio = value; }
        }

        private DateTime _dtPeriodoFim = DateTime.MinValue;

        public DateTime dtPeriodoFim
        {
            get { return _dtPeriodoFim; }
            set { _dtPeriodoFim = value; }
        }
    }
	#endregion
}
