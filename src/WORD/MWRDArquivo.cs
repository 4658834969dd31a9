/*
 * Maps a TWRDArquivos row that stores a document and its preview as byte arrays, together with
 * their sizes and the owning template's code.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
	[Serializable]
	[XmlInclude(typeof(MWRDArquivo))]
	[DefaultTableName("TWRDArquivos")]
	public class MWRDArquivo : TORMETO.Framework.IMessage
	{
		private string _dsNome;
		private byte[] _dnDocumento;
		private byte[] _dnPreview;

		[PrimaryKey]
		[Identity]
		public int cdArquivo
		{
			get { return _cdArquivo; }
			set { _cdArquivo = value; }
		}

		public string dsNome
		{
			get { return _dsNome; }
			set { _dsNome = value; }
		}

		public byte[] dnDocumento
		{
			get { return _dnDocumento; }
			set { _dnDocumento = value; }
		}

		public byte[] dnPreview
		{
			get { return _dnPreview; }
			set { _dnPreview = value; }
		}

		/// <summary>
		/// The sizes are separate fields and are not computed from the array lengths. They start at
		/// int.MinValue and stay there unless set alongside the bytes.
		/// </summary>
		public int SizeInBytesDocumento
		{
			get { return _sizeInBytesDocumento; }
			set { _sizeInBytesDocumento = value; }
		}

		public int SizeInBytesPreview
		{
			get { return _sizeInBytesPreview; }
			set { _sizeInBytesPreview = value; }
		}

		/// <summary>
		/// MWRDTemplate uses a key of the same name, cdTemplate.
		/// </summary>
		public int cdTemplate
		{
			get { return _cdTemplate; }
			set { _cdTemplate = value; }
		}

		private int _cdArquivo = int.MinValue;
		private int _sizeInBytesDocumento = int.MinValue;
		private int _sizeInBytesPreview = int.MinValue;
		private int _cdTemplate = int.MinValue;

		public MWRDArquivo()
		{
		}
	}
}
