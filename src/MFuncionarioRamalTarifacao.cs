/*
 * Extends the base record with the employee's name: an inner join ties cdFuncionario to
 * MFuncionarioSimplesBase.cdFuncionario, and dsFuncionario takes that type's dsNome.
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
	[JoinAttribute( typeof( MFuncionarioRamalTarifacao ), "cdFuncionario", JoinType.Inner, typeof( MFuncionarioSimplesBase ), "cdFuncionario" )]
    public class MFuncionarioRamalTarifacao : MFuncionarioRamalTarifacaoBase
    {
        #region "Propriedades Públicas"
        [DataReference( typeof( MFuncionarioSimplesBase ), "dsNome" )]
		public string dsFuncionario { get; set; }
		#endregion
    }
}
