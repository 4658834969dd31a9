/*
 * Holds one record as plain read-write properties, each backed by a private field and tagged with
 * a ColumnAttributes entry giving the column name and its CLR type. The int and DateTime fields
 * start at Int32.MinValue and DateTime.MinValue, so a value never assigned reads as that minimum
 * rather than as zero. Strings start as null. Copies come from the typed Clone or through
 * ICloneable, and both are shallow.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.ASYNC
{
    /// <summary>
    /// Serializable covers the whole object, so any field type added here must also be serializable
    /// for an instance to serialize.
    /// </summary>
    [Serializable]
    public class MASYNCMensagemEstadoFila : IMessage, ICloneable 
    {
        #region Atributos

        /// <summary>
        /// Int32.MinValue marks an id that was never assigned, and 0 does not. A caller looking for
        /// a real value compares against Int32.MinValue.
        /// </summary>
        private int _cdFilaEstado = Int32.MinValue;
        private int _cdFila = Int32.MinValue;
        /// <summary>
        /// String fields have no sentinel and stay null until assigned, so readers must allow for
        /// null.
        /// </summary>
        private string _dsApp;
        private string _dsUsername;
        private string _dsOperation;
        private string _dsTag;
        private string _dsLoteSN;
        private string _dsDatabase;
        private string _dsExec;
        private string _dsStatus;
        private string _codigoStatus;
        /// <summary>
        /// DateTime.MinValue marks a date that was never set, the same rule the int ids follow.
        /// </summary>
        private DateTime _dataMudancaEstado = DateTime.MinValue;
        private string _dsLido;

        #endregion


        #region Propriedades
        [ColumnAttributes("cdFilaEstado", typeof(int), false)]
        public int cdFilaEstado
		{
			get
			{
				return _cdFilaEstado;
			}
			set
			{
				_cdFilaEstado = value;
			}
		}

        [ColumnAttributes("dsApp", typeof(string), false)]		
		public string dsApp
		{
			get
			{
				return _dsApp;
			}
			set
			{
				_dsApp = value;
			}
		}

        [ColumnAttributes("dsUsername", typeof(string), false)]		
		public string dsUsername
		{
			get
			{
				return _dsUsername;
			}
			set
			{
				_dsUsername = value;
			}
		}

        [ColumnAttributes("dsOperation", typeof(string), false)]		
		public string dsOperation
		{
			get
			{
				return _dsOperation;
			}
			set
			{
				_dsOperation = value;
			}
		}

        [ColumnAttributes("dsTag", typeof(string), false)]		
		public string dsTag
		{
			get
			{
				return _dsTag;
			}
			set
			{
				_dsTag = value;
			}
		}

        [ColumnAttributes("dsLoteSN", typeof(string), false)]		
		public string dsLoteSN
		{
			get
			{
				return _dsLoteSN;
			}
			set
			{
				_dsLoteSN = value;
			}
		}

        [ColumnAttributes("cdFila", typeof(int), false)]
        public int cdFila
		{
			get
			{
				return _cdFila;
			}
			set
			{
				_cdFila = value;
			}
		}

        [ColumnAttributes("dsDatabase", typeof(string), false)]		
		public string dsDatabase
		{
			get
			{
				return _dsDatabase;
			}
			set
			{
				_dsDatabase = value;
			}
		}

        [ColumnAttributes("dsExec", typeof(string), false)]		
		public string dsExec
		{
			get
			{
				return _dsExec;
			}
			set
			{
				_dsExec = value;
			}
		}

        [ColumnAttributes("dsStatus", typeof(string), false)]		
		public string dsStatus
		{
			get
			{
				return _dsStatus;
			}
			set
			{
				_dsStatus = value;
			}
		}

        [ColumnAttributes("codigoStatus", typeof(string), false)]		
		public string codigoStatus
		{
			get
			{
				return _codigoStatus;
			}
			set
			{
				_codigoStatus = value;
			}
		}

        [ColumnAttributes("dataMudancaEstado", typeof(DateTime), false)]
        public DateTime dataMudancaEstado
		{
			get
			{
				return _dataMudancaEstado;
			}
			set
			{
				_dataMudancaEstado = value;
			}
		}

        [ColumnAttributes("dsLido", typeof(string), false)]		
		public string dsLido
		{
			get
			{
				return _dsLido;
			}
			set
			{
				_dsLido = value;
			}
		}
        #endregion

        /// <summary>
        /// Returns a shallow copy typed as this class. MemberwiseClone copies the runtime type, so
        /// the cast also holds when a subclass is cloned. Because the method is virtual, a subclass
        /// can override it.
        /// </summary>
        public virtual MASYNCMensagemEstadoFila Clone()
        {
            return (MASYNCMensagemEstadoFila)MemberwiseClone();
        }

        #region ICloneable Members

        /// <summary>
        /// The ICloneable form returns the same shallow copy as object. Every field is a value type
        /// or a string, so a copy shares no mutable state with its source.
        /// </summary>
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
