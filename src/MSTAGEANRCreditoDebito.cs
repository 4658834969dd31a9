/*
 * Holds one row of TSTAGEANRCreditoDebito: a credit amount, the competence value of a reversed
 * payment, an area given both as id and as name, and two flags. One flag marks whether the entry
 * was completely applied, and the other marks whether it is a compensation record.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Attributes;
namespace TORMETO.LawOffice.Messages
{
	#region Classe MSTAGEANRCreditoDebito
	[DefaultTableName("TSTAGEANRCreditoDebito")]
	public class MSTAGEANRCreditoDebito : IMessage
	{
		private int _cdCreditoDebito = Int32.MinValue;
		
		/// <summary>
		/// Chave primaria
		/// </summary>
		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public Int32 cdCreditoDebito
		{
			get { return _cdCreditoDebito; }
			set { _cdCreditoDebito = value; }
		}

	    /// <summary>
	    /// Backs inFoiCompletamenteAplicado despite its shorter name. It starts false, as does
	    /// inRegistroDeCompensacao.
	    /// </summary>
	    private bool _inFoiAplicado = false;

	    public bool inFoiCompletamenteAplicado
	    {
	        get { return _inFoiAplicado; }
	        set { _inFoiAplicado = value; }
	    }

        /// <summary>
        /// vlCredito, CompetenciaDoPagamentoEstornado and IdArea start at their type's MinValue and
        /// Area starts at null, so unset values stay distinguishable from 0 or an empty string.
        /// </summary>
        private decimal _vlCredito = Decimal.MinValue;
        /// <summary>
        /// Tipo de coluna: Decimal(13:5), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
        public decimal vlCredito
        {
            get { return _vlCredito; }
            set { _vlCredito = value; }
        }
        
        private int _competenciaDoPagamentoEstornado = Int32.MinValue;
        /// <summary>
        /// Tipo de coluna: int(4), NotNull: True, AllowNull: False, PK / Indentity: False
        /// </summary>
        public int CompetenciaDoPagamentoEstornado
        {
            get { return _competenciaDoPagamentoEstornado; }
            set { _competenciaDoPagamentoEstornado = value; }
        }

        private bool _inRegistroDeCompensacao = false;

        public bool inRegistroDeCompensacao
        {
            get { return _inRegistroDeCompensacao; }
            set { _inRegistroDeCompensacao = value; }
        }

        /// <summary>
        /// The area is held twice, as IdArea and as the Area text, and nothing here keeps the two
        /// consistent.
        /// </summary>
        private int _IdArea = Int32.MinValue;

        public int IdArea
        {
            get { return _IdArea; }
            set { _IdArea = value; }
        }

        private string _Area = null;

        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
	}
	#endregion
}
