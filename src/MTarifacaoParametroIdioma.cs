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
	/// Adds the language name. The inner join drops any row whose cdIdioma has no matching MIdioma.
	/// </summary>
	[Serializable]
	[JoinAttribute( typeof( MTarifacaoParametroIdioma ), "cdIdioma", JoinType.Inner, typeof( MIdioma ), "cdIdioma" )]
    public class MTarifacaoParametroIdioma : MTarifacaoParametroIdiomaBase
    {
        #region "Propriedades Públicas"
        /// <summary>
        /// Language name from the joined MIdioma row. It is read-only data for display.
        /// </summary>
        [DataReference( typeof( MIdioma ), "dsIdioma" )]
		public string dsIdioma { get; set; }
		#endregion
    }
}
