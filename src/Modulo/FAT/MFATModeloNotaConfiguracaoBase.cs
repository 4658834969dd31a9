/*
 * Maps the columns under the name TFATModeloNotaConfiguracao from DefaultTableNameAttribute. It
 * holds an identity primary key, the codes cdModeloCorpoNota and cdIdioma, two bool flags and ten
 * string fields. Each property is a plain getter and setter over a private field, with no
 * validation or derived values.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// XmlInclude registers the derived MFATModeloNotaConfiguracao. Serializing one through a
	/// reference typed as this base then writes an xsi:type attribute instead of throwing for an
	/// unexpected type.
	/// </summary>
	[Serializable()]
	[DefaultTableNameAttribute("TFATModeloNotaConfiguracao")]
    [System.Xml.Serialization.XmlInclude(typeof(MFATModeloNotaConfiguracao))]
    public class MFATModeloNotaConfiguracaoBase : TORMETO.Framework.IMessage
    {
        #region Field(s)

        /// <summary>
        /// The int fields read int.MinValue, not 0, before a value is assigned. The bools read
        /// false and the strings read null.
        /// </summary>
        private int _cdModeloNotaConfiguracao = int.MinValue;
        private int _cdModeloCorpoNota = int.MinValue;
        private int _cdIdioma = int.MinValue;
        private bool _inExibeInstrucaoCobranca = false;
        private bool _inExibeInstrucaoNota = false;
        private string _dsTituloInstrucao1;
        private string _dsTextoInstrucao1;
        private string _dsTituloInstrucao2;
        private string _dsTextoInstrucao2;
        private string _dsTituloNota;
        private string _dsTextoRodape;
        private string _dsModeloNotaConfiguracao;
        private string _dsConfiguracoesAdicionais;
        private string _dsObsCapa;
        private string _dsPagamentoInstrucao;

        #endregion

        #region Property(ies)

        /// <summary>
        /// The only property carrying PrimaryKeyAttribute and IdentityAttribute.
        /// MFATModeloNotaTraducaoBase has a field of the same name.
        /// </summary>
        [PrimaryKeyAttribute()]
		[IdentityAttribute()]
		public int cdModeloNotaConfiguracao
		{
			get { return this._cdModeloNotaConfiguracao; }
			set { this._cdModeloNotaConfiguracao = value; }
		}

		public int cdModeloCorpoNota
		{
			get { return this._cdModeloCorpoNota; }
			set { this._cdModeloCorpoNota = value; }
		}

		public int cdIdioma
		{
			get { return this._cdIdioma; }
			set { this._cdIdioma = value; }
		}

		/// <summary>
		/// Both flags are set to false explicitly, which matches the bool default, so a new object
		/// has neither flag on.
		/// </summary>
		public bool inExibeInstrucaoCobranca
		{
			get { return this._inExibeInstrucaoCobranca; }
			set { this._inExibeInstrucaoCobranca = value; }
		}

		public bool inExibeInstrucaoNota
		{
			get { return this._inExibeInstrucaoNota; }
			set { this._inExibeInstrucaoNota = value; }
		}

		public string dsTituloInstrucao1
		{
			get { return this._dsTituloInstrucao1; }
			set { this._dsTituloInstrucao1 = value; }
		}

		public string dsTextoInstrucao1
		{
			get { return this._dsTextoInstrucao1; }
			set { this._dsTextoInstrucao1 = value; }
		}

		public string dsTituloInstrucao2
		{
			get { return this._dsTituloInstrucao2; }
			set { this._dsTituloInstrucao2 = value; }
		}

		public string dsTextoInstrucao2
		{
			get { return this._dsTextoInstrucao2; }
			set { this._dsTextoInstrucao2 = value; }
		}

		public string dsTituloNota
		{
			get { return this._dsTituloNota; }
			set { this._dsTituloNota = value; }
		}

		public string dsTextoRodape
		{
			get { return this._dsTextoRodape; }
			set { this._dsTextoRodape = value; }
		}

		public string dsModeloNotaConfiguracao
		{
			get { return this._dsModeloNotaConfiguracao; }
			set { this._dsModeloNotaConfiguracao = value; }
		}

		/// <summary>
		/// A free-form string, and nothing here parses or validates it.
		/// </summary>
		public string dsConfiguracoesAdicionais
		{
			get { return this._dsConfiguracoesAdicionais; }
			set { this._dsConfiguracoesAdicionais = value; }
		}

		public string dsObsCapa
		{
			get { return this._dsObsCapa; }
			set { this._dsObsCapa = value; }
		}

		public string dsPagamentoInstrucao
		{
			get { return this._dsPagamentoInstrucao; }
			set { this._dsPagamentoInstrucao = value; }
		}
		#endregion
	}
}
