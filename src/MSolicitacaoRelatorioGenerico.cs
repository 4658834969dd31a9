/*
 * Carries a generic report query as an IMessage: the SQL text with its SqlParameter array, an
 * arbitrary key, the employee code, the result rows and an exception slot. The properties only
 * store what callers set, and none of them runs the query.
 */
using System;
using TORMETO.Framework;
using System.Data.SqlClient;
using TORMETO.LawOffice.Messages.BI;
namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MSolicitacaoRelatorioGenerico : IMessage
	{

		private object _key;
		private int _cdFuncionario = Int32.MinValue;
		private Exception _exception;
		private string _query;
		/// <summary>
		/// Starts at Int64.MinValue until a caller assigns a position.
		/// </summary>
		private long _lastPosition = Int64.MinValue;
		private SqlParameter[] _queryParameters;
		private MLinhaResultadoRelGenerico[] _retornoQuery;

		#region Propriedades
		public object Key
		{
			get { return _key; }
			set { _key = value; }
		}
		public int cdFuncionario
		{
			get
			{
				return _cdFuncionario;
			}
			set
			{
				_cdFuncionario = value;
			}
		}
		public Exception exception
		{
			get
			{
				return _exception;
			}
			set
			{
				_exception = value;
			}
		}

		public string Query
		{
			get
			{
				return _query;
			}
			set
			{
				_query = value;
			}
		}

		public long LastPosition
		{
			get
			{
				return _lastPosition;
			}
			set
			{
				_lastPosition = value;
			}
		}

		public SqlParameter[] QueryParameters
		{
			get
			{
				return _queryParameters;
			}
			set
			{
				_queryParameters = value;
			}
		}

		public MLinhaResultadoRelGenerico[] RetornoQuery
		{
			get
			{
				return _retornoQuery;
			}
			set
			{
				_retornoQuery = value;
			}
		}
		#endregion Propriedades
	}
}
