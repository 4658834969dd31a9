/*
 * Holds one client's name and its managers as one string for a grouped report; the public _grupo
 * field points back to the client's MRptGrupo.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MRptClienteGrupo
    {
        private string _dsNome;
        public MRptGrupo _grupo;
        private string _ListaDeGerentes;

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        public string ListaDeGerentes
        {
            get { return _ListaDeGerentes; }
            set { _ListaDeGerentes = value; }
        }
    }
}
