/*
 * Carries a small client record mapped to TCliente: an identity key, name, last contract number,
 * expense-limit rule location and original code. Each property is tagged with ColumnAttributes
 * giving its column name and type. A nested comparer orders instances by name.
 */
using System;
using System.Collections.Generic;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
	#region MClienteSimples
	[Serializable]
	[DefaultTableName("TCliente")]
	public class MClienteSimples : IMessage
	{
		#region Propriedades
		private int _cdCliente = int.MinValue;
        [PrimaryKey]
        [Identity]
        [ColumnAttributes("cdCliente", typeof(int), false)]
        public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		string _dsNome;
        [ColumnAttributes("dsNome", typeof(string), false)]
        public string dsNome
		{
			get { return _dsNome; }
			set { _dsNome = value; }
		}

        int _nrUltimoNumeroContrato = int.MinValue;
        [ColumnAttributes("nrUltimoNumeroContrato", typeof(int), false)]
        public int nrUltimoNumeroContrato
        {
            get { return _nrUltimoNumeroContrato; }
            set { _nrUltimoNumeroContrato = value; }
        }

        TipoRegraAprovacaoLimiteDespesas _nrLocalRegraDespesa = TipoRegraAprovacaoLimiteDespesas.None;
        [ColumnAttributes("nrLocalRegraDespesa", typeof(TipoRegraAprovacaoLimiteDespesas), false)]
        public TipoRegraAprovacaoLimiteDespesas nrLocalRegraDespesa
        {
            get { return _nrLocalRegraDespesa; }
            set { _nrLocalRegraDespesa = value; }
        }
		#endregion

        #region Outras Propriedades

        [ColumnAttributes("dsCodigoOriginal", typeof(string), false)]
        public string dsCodigoOriginal
        {
            get { return _dsCodigoOriginal; }
            set { _dsCodigoOriginal = value; }
        }

        string _dsCodigoOriginal;
        #endregion

        #region SortAscBy_dsNome
        /// <summary>
        /// A non-generic IComparer, usable with Array.Sort or ArrayList.Sort to order by dsNome
        /// ascending.
        /// </summary>
        public class SortAscBy_dsNome : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                // Both arguments are cast, so an object that is not an MClienteSimples throws
                // InvalidCastException, and a null dsNome on x throws NullReferenceException. The
                // order comes from string.CompareTo, which is culture-sensitive; a null name on y
                // sorts before any name on x.
                return ((MClienteSimples)x).dsNome.CompareTo(((MClienteSimples)y).dsNome);
            }
        }
        #endregion
    }
	#endregion
}
