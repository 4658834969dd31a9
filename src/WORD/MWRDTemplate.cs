/*
 * Maps a TWRDTemplate row holding a template's title, description, hierarchy, creator, creation
 * and change times, and access type. MWRDAcesso and MWRDArquivo carry a cdTemplate field of the
 * same name. Integers and dates start at MinValue and the access type starts at None, all meaning
 * "not set".
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
	[Serializable]
	[XmlInclude(typeof(MWRDTemplate))]
	[DefaultTableName("TWRDTemplate")]
	public class MWRDTemplate : TORMETO.Framework.IMessage
	{
		private string _dsTitulo;
		private string _dsDescricao;
		private string _dsHierarquia;

		/// <summary>
		/// Identity primary key. It reads int.MinValue until the data layer assigns a value.
		/// </summary>
		[PrimaryKey]
		[Identity]
		public int cdTemplate
		{
			get { return _cdTemplate; }
			set { _cdTemplate = value; }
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

		public DateTime dtCriacao
		{
			get { return _dtCriacao; }
			set { _dtCriacao = value; }
		}

		public DateTime dtAlteracao
		{
			get { return _dtAlteracao; }
			set { _dtAlteracao = value; }
		}

		public string dsHierarquia
		{
			get { return _dsHierarquia; }
			set { _dsHierarquia = value; }
		}
		
		public int cdCriador
		{
			get { return _cdCriador; }
			set { _cdCriador = value; }
		}

		public TipoDeAcesso nrTipoDeAcesso
		{
			get { return _nrTipoDeAcesso; }
			set { _nrTipoDeAcesso = value; }
		}

		private int _cdTemplate = int.MinValue;
		private DateTime _dtCriacao = DateTime.MinValue;
		private DateTime _dtAlteracao = DateTime.MinValue;
		private int _cdCriador = int.MinValue;
		/// <summary>
		/// TipoDeAcesso.None stands for no access type chosen, just as MinValue stands for unset
		/// codes and dates above.
		/// </summary>
		private TipoDeAcesso _nrTipoDeAcesso = TipoDeAcesso.None;

		public MWRDTemplate()
		{
		}

	}
}
