/*
 * Pairs a case name with its billing rule and the usaRegraCliente flag, as one entry of
 * MRptFichaCliente.RegrasProcesso. It has the same shape as MRptGrupoRegraCobranca, which holds
 * the same data per case group.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MRptProcessoRegraDeCobranca
    {
        private string _dsNomeProcesso;
        private bool _usaRegraCliente;
        private MRegraDeCobranca _RegraDeCobranca;

        public string dsNomeProcesso
        {
            get { return _dsNomeProcesso; }
            set { _dsNomeProcesso = value; }
        }

        public bool usaRegraCliente
        {
            get { return _usaRegraCliente; }
            set { _usaRegraCliente = value; }
        }

        public MRegraDeCobranca RegraDeCobranca
        {
            get { return _RegraDeCobranca; }
            set { _RegraDeCobranca = value; }
        }
    }
}
