/*
 * Holds one exception raised during an ANR calculation, as a row of TSTAGEANRException linked to
 * its run through cdANRCalculo. The row records a typed kind in nrTipo with its text in dsTipo,
 * the raw exception text and a friendlier text.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Attributes;
namespace TORMETO.LawOffice.Messages
{
	#region Classe MSTAGEANRException
	[DefaultTableName("TSTAGEANRException")]
	public class MSTAGEANRException : IMessage
	{
		private int _cdANRException = Int32.MinValue;
		
		/// <summary>
		/// Chave primaria
		/// </summary>
		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public Int32 cdANRException
		{
			get { return _cdANRException; }
			set { _cdANRException = value; }
		}
		
		private int _cdANRCalculo = Int32.MinValue;
		
		/// <summary>
		/// Tipo de coluna: int(4), NotNull: True, AllowNull: False, PK / Indentity: False
		/// </summary>
		public Int32 cdANRCalculo
		{
			get { return _cdANRCalculo; }
			set { _cdANRCalculo = value; }
		}

        /// <summary>
        /// Starts at TipoDeExcecaoANR.None. The dsTipo string is set separately and is not derived
        /// from nrTipo here.
        /// </summary>
        private TipoDeExcecaoANR _nrTipo = TipoDeExcecaoANR.None;

        public TipoDeExcecaoANR nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        private string _dsTipo = null;

        public string dsTipo
        {
            get { return _dsTipo; }
            set { _dsTipo = value; }
        }

        /// <summary>
        /// The setter stores the text whole, with no cut or length check.
        /// </summary>
        private string _dsException = null;
		
		/// <summary>
		/// Tipo de coluna: varchar(3000), NotNull: True, AllowNull: False, PK / Indentity: False
		/// </summary>
		public string dsException
		{
			get { return _dsException; }
			set { _dsException = value; }
		}

        private string _dsExceptionAmigavel = null;

        public string dsExceptionAmigavel
        {
            get { return _dsExceptionAmigavel; }
            set { _dsExceptionAmigavel = value; }
        }
    }
	#endregion
}
