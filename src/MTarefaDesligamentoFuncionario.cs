/*
 * Maps a smaller view of the TTarefa table with a task's key, two employee keys, date, title,
 * description and status, and declares no joins. Two extra values, cdNovoExecutor and
 * dsNomeNovoExecutor, are marked NoAutoDataLayerFill and keep their defaults, int.MinValue and
 * null, until a caller sets them.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TTarefa")]
	public class MTarefaDesligamentoFuncionario : IMessage
	{


		#region Membros Private

		private int _cdTarefa = int.MinValue;
		private int _cdFuncionario = int.MinValue;
		private int _cdFuncionarioResponsavel = int.MinValue;
		private DateTime _dtRealizacao = DateTime.MinValue;
		private string _dsTitulo;
		private string _dsDescricao;
		/// <summary>
		/// Status starts at SituacaoDeTarefa.None, and this class has no translated Text property
		/// for it.
		/// </summary>
		private SituacaoDeTarefa _nrSituacao = SituacaoDeTarefa.None;
		/// <summary>
		/// MTarefa has no matching field; its int.MinValue default is the same value that MTarefa's
		/// code reads as unset.
		/// </summary>
		private int _cdNovoExecutor = int.MinValue;
		private string _dsNomeNovoExecutor;

		#endregion

		#region Membros Public
		#region Atributos Persistíveis
		[PrimaryKey, Identity]
		public Int32 cdTarefa
		{
			get { return _cdTarefa; }
			set { _cdTarefa = value; }
		}

		public Int32 cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

		public Int32 cdFuncionarioResponsavel
		{
			get { return _cdFuncionarioResponsavel; }
			set { _cdFuncionarioResponsavel = value; }
		}

		public DateTime dtRealizacao
		{
			get { return _dtRealizacao; }
			set { _dtRealizacao = value; }
		}

		public string dsTitulo
		{
			get { return _dsTitulo; }
			set { _dsTitulo = value; }
		}

		public string dsDescricao
		{
			get { return _dsDescricao; }
			set { _dsDescricao = value; }
		}

		public SituacaoDeTarefa nrSituacao
		{
			get { return _nrSituacao; }
			set { _nrSituacao = value; }
		}

		[NoAutoDataLayerFill]
		public Int32 cdNovoExecutor
		{
			get { return _cdNovoExecutor; }
			set { _cdNovoExecutor = value; }
		}

		[NoAutoDataLayerFill]
		public String dsNomeNovoExecutor
		{
			get { return _dsNomeNovoExecutor; }
			set { _dsNomeNovoExecutor = value; }
		}
		#endregion

		#endregion

	}
}
