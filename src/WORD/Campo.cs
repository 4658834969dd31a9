/*
 * Describes one field that can appear in a Word document: display name, tag, two sample texts,
 * filter information, parent name and two flags, one for filter generation and one for default
 * visibility.
 */
namespace TORMETO.LawOffice.Messages.WORD
{
	public class Campo
	{
		#region Atributos
		private string _dsNome;
		private string _dsTag;
		private string _dsTextoExemplo1;
		private string _dsTextoExemplo2;
		/// <summary>
		/// Filter settings for this field; the constructor stores the given reference as it is.
		/// </summary>
		private InfoFiltroWord _infoFiltro;
		private string _dsParentName;
		private bool _geraFiltro;
		private bool _visivelPorPadrao;
		#endregion

		#region Propriedades
		public bool GeraFiltro
		{
			get { return _geraFiltro; }
			set { _geraFiltro = value; }
		}

		public string dsParentName
		{
			get { return _dsParentName; }
			set { _dsParentName = value; }
		}

		public InfoFiltroWord InfoFiltro
		{
			get { return _infoFiltro; }
			set { _infoFiltro = value; }
		}

		public string dsNome
		{
			get { return _dsNome; }
			set { _dsNome = value; }
		}

		public string Tag
		{
			get { return _dsTag; }
			set { _dsTag = value; }
		}

		public string dsTextoExemplo1
		{
			get { return _dsTextoExemplo1; }
			set { _dsTextoExemplo1 = value; }
		}

		public string dsTextoExemplo2
		{
			get { return _dsTextoExemplo2; }
			set { _dsTextoExemplo2 = value; }
		}

		public bool VisivelPorPadrao
		{
			get { return _visivelPorPadrao; }
			set { _visivelPorPadrao = value; }
		}
		#endregion

		/// <summary>
		/// dsParentName and GeraFiltro are not parameters here, so they stay null and false until
		/// assigned through their properties; the parameterless constructor leaves every field at
		/// its default.
		/// </summary>
		public Campo(string nome, string tag, string textoExemplo1, string textoExemplo2, InfoFiltroWord infoFiltro, bool visivelPorPadrao)
		{
			_dsNome = nome;
			_dsTag = tag;
			_dsTextoExemplo1 = textoExemplo1;
			_dsTextoExemplo2 = textoExemplo2;
			_infoFiltro = infoFiltro;
			_visivelPorPadrao = visivelPorPadrao;
		}

		public Campo() { }
	}
}
