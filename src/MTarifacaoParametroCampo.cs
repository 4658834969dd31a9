/*
 * Holds one field definition of a parameter set, linked to its parent by cdTarifacaoParametro:
 * start position, character count, type, format, applicability and order. Ints start at
 * int.MinValue and enums at None, and three Text properties translate the enums for display.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TTarifacaoParametroCampo")]
	public class MTarifacaoParametroCampo : IMessage
	{
		#region Membros Private
		
		private int _cdTarifacaoParametroCampo = int.MinValue;
		private int _cdTarifacaoParametro = int.MinValue;
		private int _nrPosicaoInicial = int.MinValue;
		private int _nrQtdeCaracter = int.MinValue;
		private TarifacaoTipoCampo _nrTipoCampo = TarifacaoTipoCampo.None;
		private TarifacaoParametroFormatoCampo _nrFormatoCampo = TarifacaoParametroFormatoCampo.None;
		private TarifacaoAplicabilidade _nrAplicabilidade = TarifacaoAplicabilidade.None;
		/// <summary>
		/// An unset order stays int.MinValue, which is smaller than any set value, so in a numeric
		/// sort unset fields come first.
		/// </summary>
		private int _nrOrdem = int.MinValue;

		#endregion

		#region Membros Public
		#region Atributos Persistíveis
		[PrimaryKey, Identity]
		public Int32 cdTarifacaoParametroCampo
		{
			get { return _cdTarifacaoParametroCampo; }
			set { _cdTarifacaoParametroCampo = value; }
		}

		
		public Int32 cdTarifacaoParametro
		{
			get { return _cdTarifacaoParametro; }
			set { _cdTarifacaoParametro = value; }
		}
		
		public Int32 nrPosicaoInicial
		{
			get { return _nrPosicaoInicial; }
			set { _nrPosicaoInicial = value; }
		}
		
		public Int32 nrQtdeCaracter
		{
			get { return _nrQtdeCaracter; }
			set { _nrQtdeCaracter = value; }
		}
		
		public TarifacaoTipoCampo nrTipoCampo
		{
			get { return _nrTipoCampo; }
			set { _nrTipoCampo = value; }
		}			
		
		[NoAutoDataLayerFill]
		public String nrTipoCampoText {
			// Reads through the nrTipoCampo property, whereas nrFormatoCampoText reads its field
			// directly; the results are the same because the property returns the field unchanged.
			get { return BindListObject.Translate(typeof(TarifacaoTipoCampo), this.nrTipoCampo.ToString()); }
		}
		
		public TarifacaoParametroFormatoCampo nrFormatoCampo
		{
			get { return _nrFormatoCampo; }
			set { _nrFormatoCampo = value; }
		}			
		
		[NoAutoDataLayerFill]
		public String nrFormatoCampoText {
			get { return BindListObject.Translate(typeof(TarifacaoParametroFormatoCampo), _nrFormatoCampo.ToString()); }
		}
		
		public TarifacaoAplicabilidade nrAplicabilidade
		{
			get { return _nrAplicabilidade; }
			set { _nrAplicabilidade = value; }
		}			
		
		[NoAutoDataLayerFill]
		public String nrAplicabilidadeText {
			// Like the other Text properties, this hands the enum type and member name to
			// BindListObject.Translate; a fresh instance passes the name of None.
			get { return BindListObject.Translate(typeof(TarifacaoAplicabilidade), this.nrAplicabilidade.ToString()); }
		}
		
		public Int32 nrOrdem
		{
			get { return _nrOrdem; }
			set { _nrOrdem = value; }
		}
		#endregion
		#endregion
	}
}
