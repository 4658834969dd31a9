/*
 * Adds the language's description: cdIdioma is inner-joined to MIdioma.cdIdioma, and dsIdioma
 * takes that type's dsIdioma.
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
	[JoinAttribute( typeof( MTarifacaoParametroIdioma ), "cdIdioma", JoinType.Inner, typeof( MIdioma ), "cdIdioma" )]
    public class MTarifacaoParametroIdioma : MTarifacaoParametroIdiomaBase
    {
        #region "Propriedades Públicas"
        [DataReference( typeof( MIdioma ), "dsIdioma" )]
		public string dsIdioma { get; set; }
		#endregion
    }
}
