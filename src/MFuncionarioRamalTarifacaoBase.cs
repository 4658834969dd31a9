/*
 * Holds one row of TFuncionarioRamalTarifacao, pairing an employee code with an nrRamalTarifacao
 * number and a FuncionarioTipoRamal value. XmlInclude lets XmlSerializer accept the derived
 * MFuncionarioRamalTarifacao wherever this base type is declared.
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
	[XmlInclude(typeof(MFuncionarioRamalTarifacao))]
    [DefaultTableName("TFuncionarioRamalTarifacao")]
    public class MFuncionarioRamalTarifacaoBase : IMessage
    {
        #region "Propriedades Privadas"
        /// <summary>
        /// The int fields start at Int32.MinValue rather than 0, so a value that was never assigned
        /// can be told apart from a stored zero.
        /// </summary>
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
		/// This property has no setter. Each read passes the enum's current name, for example None,
		/// to BindListObject.Translate, and no exception is caught here.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string nrTipoRamalText { get { return BindListObject.Translate(typeof(FuncionarioTipoRamal),_nrTipoRamal.ToString()); } }
		#endregion
    }
}
