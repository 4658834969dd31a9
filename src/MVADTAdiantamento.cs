/*
 * Maps VADTAdiantamento, a flat advance row carrying the MADTAdiantamentoBase columns except
 * cdRegraCobranca. It adds dsFuncionario, nrPagador and dsPagador as its own fields instead of
 * join references. Every number and date field is initialised at declaration to its type's
 * MinValue, both enums to None and the two strings to null, so the constructor is empty. Two
 * read-only Text properties translate the enum values for display.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{


    [DefaultTableName("VADTAdiantamento")]
	[Serializable()]
	[XmlInclude(typeof(MVADTAdiantamento))]
	public class MVADTAdiantamento : TORMETO.Framework.IMessage
	{
		private int _cdAdiantamento = System.Int32.MinValue;
		private int _cdPagador = System.Int32.MinValue;
		private eAdiantamentoTipo _nrTipo = eAdiantamentoTipo.None;
		private System.DateTime _dtCredito = System.DateTime.MinValue;
		private int _cdFuncionario = System.Int32.MinValue;
		private System.DateTime _dtSaldo = System.DateTime.MinValue;
		private decimal _vlSaldo = System.Decimal.MinValue;
		private decimal _vlCredito = System.Decimal.MinValue;
		private string _dsFuncionario;
		/// <summary>
		/// nrPagador is a separate number from cdPagador; this type keeps both.
		/// </summary>
		private int _nrPagador = System.Int32.MinValue;
		private string _dsPagador;
		private HonorariosEDespesas _nrAplicabilidade = HonorariosEDespesas.None;
		public MVADTAdiantamento()
		{
        }
		
		/// <summary>
		/// Primary key and identity, mirroring cdAdiantamento in MADTAdiantamentoBase.
		/// </summary>
		[PrimaryKeyAttribute, IdentityAttribute()]
		public Int32 cdAdiantamento
		{
			get { return this._cdAdiantamento; }
			set { this._cdAdiantamento = value; }
		}
		
		public Int32 cdPagador
		{
			get { return this._cdPagador; }
			set { this._cdPagador = value; }
		}
		
		public eAdiantamentoTipo nrTipo
		{
			get { return this._nrTipo; }
			set { this._nrTipo = value; }
		}
		
		public DateTime dtCredito
		{
			get { return this._dtCredito; }
			set { this._dtCredito = value; }
		}
		
		public Int32 cdFuncionario
		{
			get { return this._cdFuncionario; }
			set { this._cdFuncionario = value; }
		}
		
		public DateTime dtSaldo
		{
			get { return this._dtSaldo; }
			set { this._dtSaldo = value; }
		}
		
		public Decimal vlCredito
		{
			get { return this._vlCredito; }
			set { this._vlCredito = value; }
		}
		
		public Decimal vlSaldo
		{
			get { return this._vlSaldo; }
			set { this._vlSaldo = value; }
		}
		
		public String dsFuncionario
		{
			get { return this._dsFuncionario; }
			set { this._dsFuncionario = value; }
		}
		
		public Int32 nrPagador
		{
			get { return this._nrPagador; }
			set { this._nrPagador = value; }
		}
		
		public String dsPagador
		{
			get { return this._dsPagador; }
			set { this._dsPagador = value; }
		}
		
		public HonorariosEDespesas nrAplicabilidade
		{
			get { return this._nrAplicabilidade; }
			set { this._nrAplicabilidade = value; }
		}

        /// <summary>
        /// Recomputed from the _nrAplicabilidade field on each read; with the None default it
        /// passes the string "None" to BindListObject.Translate.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrAplicabilidadeText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(HonorariosEDespesas), this._nrAplicabilidade.ToString());
            }

        }

        /// <summary>
        /// Same pattern as nrAplicabilidadeText, applied to the eAdiantamentoTipo value in _nrTipo;
        /// it is marked NoAutoDataLayerFill and has no setter.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrTipoText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eAdiantamentoTipo), this._nrTipo.ToString());
            }

        }
    }
}
