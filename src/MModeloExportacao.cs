/*
 * Maps TModeloExportacao, an export template with name, subject, file name, creation and change
 * dates, author, attachment code, office and a public flag. The left join from cdAutor to
 * MFuncionarioSimplesBase fills dsNomeFuncionario with the author's name. It still returns
 * templates whose author has no matching row. The file bytes and the linked users sit in dnArquivo
 * and usuarios, both marked NoAutoDataLayerFill and null until caller code sets them.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TModeloExportacao")]
	[Join(typeof(MModeloExportacao), "cdAutor", TORMETO.Framework.Data.JoinType.Left, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
	[Serializable]
	public class MModeloExportacao : TORMETO.Framework.IMessage
	{
		private int _cdModeloExportacao = int.MinValue;
		private string _dsNome;
		private DateTime _dtDataCriacao = DateTime.MinValue;
		private DateTime _dtDataModificacao = DateTime.MinValue;
		private string _dsAssunto;
		private string _dsNomeArquivo;
		private int _cdAutor = int.MinValue;
		private int _cdAnexo = int.MinValue;
		private bool _inPublico = false;
		private int _cdEscritorio = int.MinValue;
		private string _dsNomeFuncionario;
		private byte[] _dnArquivo = null;
		private MModeloExportacaoUsuario[] _usuarios = null;

		[PrimaryKey()]
		[Identity()]
		public int cdModeloExportacao
		{
			get
			{
				return _cdModeloExportacao;
			}
			set
			{
				_cdModeloExportacao = value;
			}
		}
		public string dsNome
		{
			get
			{
				return _dsNome;
			}
			set
			{
				_dsNome = value;
			}
		}
		public string dsAssunto
		{
			get
			{
				return _dsAssunto;
			}
			set
			{
				_dsAssunto = value;
			}
		}
		public string dsNomeArquivo
		{
			get
			{
				return _dsNomeArquivo;
			}
			set
			{
				_dsNomeArquivo = value;
			}
		}
		public DateTime dtDataCriacao
		{
			get
			{
				return _dtDataCriacao;
			}
			set
			{
				_dtDataCriacao = value;
			}
		}
		public DateTime dtDataModificacao
		{
			get
			{
				return _dtDataModificacao;
			}
			set
			{
				_dtDataModificacao = value;
			}
		}
		public int cdAutor
		{
			get
			{
				return _cdAutor;
			}
			set
			{
				_cdAutor = value;
			}
		}
		public int cdAnexo
		{
			get
			{
				return _cdAnexo;
			}
			set
			{
				_cdAnexo = value;
			}
		}
		public int cdEscritorio
		{
			get
			{
				return _cdEscritorio;
			}
			set
			{
				_cdEscritorio = value;
			}
		}
		public bool inPublico
		{
			get
			{
				return _inPublico;
			}
			set
			{
				_inPublico = value;
			}
		}

		[DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
		public string dsNomeFuncionario
		{
			get
			{
				return _dsNomeFuncionario;
			}
			set
			{
				_dsNomeFuncionario = value;
			}
		}
		/// <summary>
		/// Each element links a user through MModeloExportacaoUsuario's cdModeloExportacao and
		/// cdUsuario. The array starts null, not empty, so readers must check for null before
		/// iterating.
		/// </summary>
		[NoAutoDataLayerFill()]
		public TORMETO.LawOffice.Messages.MModeloExportacaoUsuario[] usuarios
		{
			get
			{
				return _usuarios;
			}
			set
			{
				_usuarios = value;
			}
		}
		/// <summary>
		/// Holds the template file's raw bytes and is null until set. It is separate from cdAnexo,
		/// which is only a code.
		/// </summary>
		[NoAutoDataLayerFill()]
		public byte[] dnArquivo
		{
			get
			{
				return _dnArquivo;
			}
			set
			{
				_dnArquivo = value;
			}
		}
	}
}
