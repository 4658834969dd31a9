/*
 * Describes one client group in a report: its name, its managers already joined into one string,
 * and the MRptClienteGrupo entries for its clients. Each of those entries can point back to this
 * group through its public _grupo field.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MRptGrupo
    {
        private string _nomeGrupo;
        private string _ListaDeGerentes;

        private MRptClienteGrupo[] _clientes;

        public string NomeGrupo
        {
            get { return _nomeGrupo; }
            set { _nomeGrupo = value; }
        }
        public string ListaDeGerentes
        {
            get { return _ListaDeGerentes; }
            set { _ListaDeGerentes = value; }
        }

        public MRptClienteGrupo[] Clientes
        {
            get { return _clientes; }
            set { _clientes = value; }
        }
    }
}
