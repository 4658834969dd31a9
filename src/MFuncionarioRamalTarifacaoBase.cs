using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Core.Web.Base;
using TORMETO.Framework.DataLayer;
using TORMETO.Framework.Reflection.Attributes;
using TORMETO.Framework.Serialization;
using TORMETO.LawOffice.Core.Web.JqGrid;
using TORMETO.LawOffice.Core.Web.JqGrid.Base;
using TORMETO.LawOffice.Core.Web.MessageProxies;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Globalization;
using TORMETO.Framework.Globalization.Bundles;
using TORMETO.Framework.Security;
using TORMETO.Framework.Serialization.Exceptions;
using TORMETO.Framework.Serialization.Json.Converters;
using TORMETO.Framework.Validation;
using TORMETO.Framework.Validation.ValidationAttributes;
using TORMETO.Framework.WebXml;
using TORMETO.LawOffice.Core.Services;
using Newtonsoft.Json;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Extension assigned to an employee for call billing. The XmlInclude lets XML serialization
	/// accept the derived MFuncionarioRamalTarifacao wherever this base type is declared.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(MFuncionarioRamalTarifacao))]
    [DefaultTableName("TFuncionarioRamalTarifacao")]
    public class MFuncionarioRamalTarifacaoBase : IMessage
    {
        #region "Propriedades Privadas"
        private int _cdFuncionarioRamalTarifacao = Int32.MinValue;
		private int _cdFuncionario = Int32.MinValue;
		private int _nrRamalTarifacao = Int32.MinValue;
		private FuncionarioTipoRamal _nrTipoRamal = FuncionarioTipoRamal.None;		
        #endregion

        #region "Propriedades Públicas"
        [PrimaryKey]
		[Identity]
		public int cdFuncionarioRamalTarifacao { get { return _cdFuncionarioRamalTarifacao; } set { _cdFuncionarioRamalTarifacao = value; } }
		public int cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
		public int nrRamalTarifacao { get { return _nrRamalTarifacao; } set { _nrRamalTarifacao = value; } }
		public FuncionarioTipoRamal nrTipoRamal { get { return _nrTipoRamal; } set { _nrTipoRamal = value; } }
		/// <summary>
		/// Display text only, excluded from data-layer fill. It passes the enum name through
		/// BindListObject.Translate on every read, so None gives the translated text for None.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string nrTipoRamalText { get { return BindListObject.Translate(typeof(FuncionarioTipoRamal),_nrTipoRamal.ToString()); } }
		#endregion
    }
}
