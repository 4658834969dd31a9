/*
 * Holds the billing rule shown for one case group on a client sheet, together with the group name
 * and the inUsaRegraCliente flag. The class sets nothing itself and only stores what the caller
 * assigns.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MRptGrupoRegraCobranca
    {
        private string _dsNomeGrupo;
        private MRegraDeCobranca _regra;
        private bool _usaRegraCliente;

        public bool inUsaRegraCliente
        {
            get { return _usaRegraCliente; }
            set { _usaRegraCliente = value; }
        }

        public string dsNomeGrupo
        {
            get { return _dsNomeGrupo; }
            set { _dsNomeGrupo = value; }
        }

        public MRegraDeCobranca RegraDeCobranca
        {
            get { return _regra; }
            set { _regra = value; }
        }
    }
}
