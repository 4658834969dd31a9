/*
 * Holds one filter row of TTarifacaoParametroFiltro that belongs to a cdTarifacaoParametro. It
 * holds four enum settings. Each has a read-only Text property that passes the enum's name to
 * BindListObject.Translate, with no try/catch. The row also stores order, position and size
 * numbers, plus a description and a value string.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using Newtonsoft.Json;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
    [DefaultTableName("TTarifacaoParametroFiltro")]
    public class MTarifacaoParametroFiltroBase : IMessage
    {
        #region "Propriedades Privadas"
        /// <summary>
        /// The int fields start at Int32.MinValue, the enums at None and the strings at null.
        /// </summary>
        private int _cdTarifacaoParametroFiltro = Int32.MinValue;
		private int _cdTarifacaoParametro = Int32.MinValue;
		private TarifacaoParametroFiltroAcao _nrAcao = TarifacaoParametroFiltroAcao.None;
		private string _dsDescricao;
		private TarifacaoTipoCampo _nrTipoCampo = TarifacaoTipoCampo.None;
		private TarifacaoParametroFormatoCampo _nrFormatoCampo = TarifacaoParametroFormatoCampo.None;
		private int _nrOrdem = Int32.MinValue;
		private int _nrPosicao = Int32.MinValue;
		private int _nrTamanho = Int32.MinValue;
		private TarifacaoParametroCondicao _nrCondicao = TarifacaoParametroCondicao.None;
		private string _dsValor;		
        #endregion

        #region "Propriedades Públicas"
        [PrimaryKey]
		[Identity]
		public int cdTarifacaoParametroFiltro { get { return _cdTarifacaoParametroFiltro; } set { _cdTarifacaoParametroFiltro = value; } }
		public int cdTarifacaoParametro { get { return _cdTarifacaoParametro; } set { _cdTarifacaoParametro = value; } }
		public TarifacaoParametroFiltroAcao nrAcao { get { return _nrAcao; } set { _nrAcao = value; } }
		[NoAutoDataLayerFill()]
		public string nrAcaoText { get { return BindListObject.Translate(typeof(TarifacaoParametroFiltroAcao),_nrAcao.ToString()); } }
		public string dsDescricao { get { return _dsDescricao; } set { _dsDescricao = value; } }
		public TarifacaoTipoCampo nrTipoCampo { get { return _nrTipoCampo; } set { _nrTipoCampo = value; } }
		[NoAutoDataLayerFill()]
		public string nrTipoCampoText { get { return BindListObject.Translate(typeof(TarifacaoTipoCampo),_nrTipoCampo.ToString()); } }
		public TarifacaoParametroFormatoCampo nrFormatoCampo { get { return _nrFormatoCampo; } set { _nrFormatoCampo = value; } }
		[NoAutoDataLayerFill()]
		public string nrFormatoCampoText { get { return BindListObject.Translate(typeof(TarifacaoParametroFormatoCampo),_nrFormatoCampo.ToString()); } }
		public int nrOrdem { get { return _nrOrdem; } set { _nrOrdem = value; } }
		/// <summary>
		/// If these are read before they are assigned, they hold Int32.MinValue, and unchecked
		/// arithmetic wraps. For example, nrPosicao + nrTamanho with a size of 10 yields
		/// -2147483638.
		/// </summary>
		public int nrPosicao { get { return _nrPosicao; } set { _nrPosicao = value; } }
		public int nrTamanho { get { return _nrTamanho; } set { _nrTamanho = value; } }
		public TarifacaoParametroCondicao nrCondicao { get { return _nrCondicao; } set { _nrCondicao = value; } }
		[NoAutoDataLayerFill()]
		public string nrCondicaoText { get { return BindListObject.Translate(typeof(TarifacaoParametroCondicao),_nrCondicao.ToString()); } }
		public string dsValor { get { return _dsValor; } set { _dsValor = value; } }
		#endregion
    }
}
