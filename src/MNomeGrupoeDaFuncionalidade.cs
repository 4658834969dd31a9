/*
 * Pairs a feature name with its group name in a message that has no table attribute or key,
 * holding only the two strings, which start null.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    public class MNomeGrupoeDaFuncionalidade : IMessage
    {
        private string _dsNomeFuncionalidade;
		public string dsNomeFuncionalidade
		{
			get
			{
				return _dsNomeFuncionalidade;
			}
			set
			{
				_dsNomeFuncionalidade = value;
			}
		}

        private string _dsNomeGrupo;
        public string dsNomeGrupo
        {
            get {
                return _dsNomeGrupo;
            }
            set {
                _dsNomeGrupo = value;
            }
        }
    }

    
}
