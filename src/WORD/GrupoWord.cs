/*
 * Forms a tree of Word field groups. Each group has a name, tag and data text, its own list of
 * Campo entries, a parent and child groups. Campos and Children start as empty lists.
 */
using System.Collections.Generic;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.WORD
{
	public class GrupoWord
	{
		#region Atributos
		private string _dsNome;
		private string _tag;
		private List<global::TORMETO.LawOffice.Messages.WORD.Campo> _campos = new List<global::TORMETO.LawOffice.Messages.WORD.Campo>();
		private GrupoWord _parent;
		private List<GrupoWord> _children = new List<GrupoWord>();
		private bool _geraFiltro;
		private string _data;
		#endregion
		#region Propriedade
		public bool GeraFiltro
		{
			get { return _geraFiltro; }
			set { _geraFiltro = value; }
		}

		public string Nome
		{
			get { return _dsNome; }
			set { _dsNome = value; }
		}
		
		public string Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		public List<Campo> Campos
		{
			get { return _campos; }
			set { _campos = value; }
		}
		/// <summary>
		/// Parent and Children are plain properties: assigning one does not update the other, so
		/// callers must link both sides.
		/// </summary>
		public GrupoWord Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}
		public List<GrupoWord> Children
		{
			get { return _children; }
			set { _children = value; }
		}

		public string Data
		{
			get { return _data; }
			set { _data = value; }
		}
		#endregion

		/// <summary>
		/// Hands the check to the IsNullOrEmpty extension on the child list.
		/// </summary>
		public bool HasChildren()
		{
			if(_children.IsNullOrEmpty())
				return false;
			return true;
		}
	}
}
