/*
 * Queue message describing one asynchronous job: app, user, database, operation, batch data,
 * status and three timestamps. Each property wraps a private field and carries ColumnAttributes
 * with its column name and type. Clone makes a shallow copy, and because every field is a string,
 * int or DateTime, the copy and the original share no mutable state.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.ASYNC
{
	[Serializable]
	public class MASYNCMensagemFila : IMessage, ICloneable
	{
		[ColumnAttributes("dsApp", typeof(string), false)]
		public string dsApp
		{
			get
			{
				return this._dsApp;
			}
			set
			{
				this._dsApp = value;
			}
		}

		[ColumnAttributes("dsUsername", typeof(string), false)]
		public string dsUsername
		{
			get
			{
				return this._dsUsername;
			}
			set
			{
				this._dsUsername = value;
			}
		}

		[ColumnAttributes("dsOperation", typeof(string), false)]
		public string dsOperation
		{
			get
			{
				return this._dsOperation;
			}
			set
			{
				this._dsOperation = value;
			}
		}

		[ColumnAttributes("dsTag", typeof(string), false)]
		public string dsTag
		{
			get
			{
				return this._dsTag;
			}
			set
			{
				this._dsTag = value;
			}
		}

		/// <summary>
		/// The column is named "_NoLote", with a leading underscore, while the property is named
		/// NoLote.
		/// </summary>
		[ColumnAttributes("_NoLote", typeof(int), false)]
		public int NoLote
		{
			get
			{
				return this._NoLote;
			}
			set
			{
				this._NoLote = value;
			}
		}

		[ColumnAttributes("dsLoteStatus", typeof(string), false)]
		public string dsLoteStatus
		{
			get
			{
				return this._dsLoteStatus;
			}
			set
			{
				this._dsLoteStatus = value;
			}
		}

		[ColumnAttributes("dsLoteSN", typeof(string), false)]
		public string dsLoteSN
		{
			get
			{
				return this._dsLoteSN;
			}
			set
			{
				this._dsLoteSN = value;
			}
		}

		[ColumnAttributes("cdFila", typeof(int), false)]
		public int cdFila
		{
			get
			{
				return this._cdFila;
			}
			set
			{
				this._cdFila = value;
			}
		}

		[ColumnAttributes("dsDatabase", typeof(string), false)]
		public string dsDatabase
		{
			get
			{
				return this._dsDatabase;
			}
			set
			{
				this._dsDatabase = value;
			}
		}

		[ColumnAttributes("dsExec", typeof(string), false)]
		public string dsExec
		{
			get
			{
				return this._dsExec;
			}
			set
			{
				this._dsExec = value;
			}
		}

		[ColumnAttributes("dsStatus", typeof(string), false)]
		public string dsStatus
		{
			get
			{
				return this._dsStatus;
			}
			set
			{
				this._dsStatus = value;
			}
		}

		[ColumnAttributes("dsObs", typeof(string), false)]
		public string dsObs
		{
			get
			{
				return this._dsObs;
			}
			set
			{
				this._dsObs = value;
			}
		}

		[ColumnAttributes("codigoStatus", typeof(string), false)]
		public string codigoStatus
		{
			get
			{
				return this._codigoStatus;
			}
			set
			{
				this._codigoStatus = value;
			}
		}

		/// <summary>
		/// A counter that starts at 0, unlike the Int32.MinValue defaults of NoLote and cdFila.
		/// </summary>
		[ColumnAttributes("resubmittedCount", typeof(int), false)]
		public int resubmittedCount
		{
			get
			{
				return this._resubmittedCount;
			}
			set
			{
				this._resubmittedCount = value;
			}
		}

		[ColumnAttributes("dataEnvioFila", typeof(DateTime), false)]
		public DateTime dataEnvioFila
		{
			get
			{
				return this._dataEnvioFila;
			}
			set
			{
				this._dataEnvioFila = value;
			}
		}

		[ColumnAttributes("dataInicioProcessamento", typeof(DateTime), false)]
		public DateTime dataInicioProcessamento
		{
			get
			{
				return this._dataInicioProcessamento;
			}
			set
			{
				this._dataInicioProcessamento = value;
			}
		}

		[ColumnAttributes("dataFinal", typeof(DateTime), false)]
		public DateTime dataFinal
		{
			get
			{
				return this._dataFinal;
			}
			set
			{
				this._dataFinal = value;
			}
		}

		/// <summary>
		/// Typed shallow copy that a subclass can override. The explicit ICloneable.Clone below
		/// calls MemberwiseClone directly, so it keeps the runtime type but bypasses any override
		/// of this method.
		/// </summary>
		public virtual MASYNCMensagemFila Clone()
		{
			return (MASYNCMensagemFila)this.MemberwiseClone();
		}

		object ICloneable.Clone()
		{
			return this.MemberwiseClone();
		}

		public override string ToString()
		{
			// Covers the key, operation, status, tag and the three dates. Any date that was never
			// set prints as DateTime.MinValue.
			return string.Format("cdFila: {0}, dsOperation: {1}, dsStatus: {2}, dsTag: {3}, dataEnvioFila: {4}, dataInicioProcessamento: {5}, dataFinal {6} ", new object[]
			{
				this.cdFila,
				this.dsOperation,
				this.dsStatus,
				this.dsTag,
				this.dataEnvioFila,
				this.dataInicioProcessamento,
				this.dataFinal
			});
		}

		private string _dsApp;

		private string _dsUsername;

		private string _dsOperation;

		private string _dsTag;

		private string _dsLoteStatus;

		private string _dsLoteSN;

		private string _dsDatabase;

		private string _dsExec;

		private string _dsStatus;

		private string _dsObs;

		private string _codigoStatus;

		private int _resubmittedCount;

		/// <summary>
		/// Int32.MinValue marks NoLote and cdFila as unassigned.
		/// </summary>
		private int _NoLote = int.MinValue;

		private int _cdFila = int.MinValue;

		/// <summary>
		/// DateTime.MinValue marks each of the three timestamps as not yet set.
		/// </summary>
		private DateTime _dataEnvioFila = DateTime.MinValue;

		private DateTime _dataInicioProcessamento = DateTime.MinValue;

		private DateTime _dataFinal = DateTime.MinValue;
	}
}
