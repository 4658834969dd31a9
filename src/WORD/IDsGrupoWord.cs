/*
 * Pairs a group tag with an array of integer ids; the array is stored as given, so later changes
 * to it show through.
 */
namespace TORMETO.LawOffice.Messages.WORD
{
	public class IDsGrupoWord
	{

		private string _dsTagDoGrupo;
		public string dsTagDoGrupo
		{
			get { return _dsTagDoGrupo; }
			set { _dsTagDoGrupo = value; }
		}

		private int[] _idsDoGrupo;
		public int[] idsDoGrupo
		{
			get { return _idsDoGrupo; }
			set { _idsDoGrupo = value; }
		}

		public IDsGrupoWord(string tagDoGrupo, int[] ids)
		{
			_dsTagDoGrupo = tagDoGrupo;
			_idsDoGrupo = ids;
		}

		public IDsGrupoWord()
		{
		}
	}
}
