/*
 * Stores one TSISBanco record: a key, the bank number, a name, a remittance name and the inBoleto
 * and inConciliacao flags. The class stacks Serializable, DefaultTableName and Nolock in a single
 * attribute list.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
	[Serializable,DefaultTableName("TSISBanco"),Nolock]
	public class MBanco : IMessage {

		#region Private Variables
		private int _cdBanco = int.MinValue;
		/// <summary>
		/// The bank number is kept as a string, so any leading zeros are preserved exactly as
		/// given.
		/// </summary>
		private string _nrBanco;
		private string _dsNome;
		private bool _inBoleto;
	    private bool _inConciliacao;
	    private string _nomeParaRemessa;
		#endregion
		
		#region Public Properties

        /// <summary>
        /// The public name dsNomeParaRemessa differs from its backing field _nomeParaRemessa;
        /// anything that works by property name sees the ds form.
        /// </summary>
        public string dsNomeParaRemessa
        {
            get { return _nomeParaRemessa; }
            set { _nomeParaRemessa = value; }
        }

		/// <summary>
		/// cdBanco is marked PrimaryKey but, unlike most keys in these messages, not Identity.
		/// </summary>
		[PrimaryKey]
		public int cdBanco {
			get { 	return _cdBanco;}
			set { 	_cdBanco = value;}
		}
		
		public string nrBanco {
			get { 	return _nrBanco;}
			set { 	_nrBanco = value;}
		}
	
		public string dsNome {
			get { 	return _dsNome;}
			set { 	_dsNome = value;}
		}

		public bool inBoleto {
			get { 	return _inBoleto;}
			set { 	_inBoleto = value;}
		}

		public bool inConciliacao {
			get { 	return _inConciliacao;}
			set { 	_inConciliacao = value;}
		}
		#endregion
	}
}
