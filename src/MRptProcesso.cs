/*
 * Holds one case entry for a client report: the case object, its code, and display text for the
 * subject and the hierarchy. It implements IMessage. cdProcesso is an int and reads 0 until it is
 * set, while the other members stay null.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    public class MRptProcesso : IMessage
    {
        private string _dsAssunto;
        private string _dsHierarquia;
        private MProcessoBase _processo;
        private int _cdProcesso;

        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
        }
        public MProcessoBase Processo
        {
            get { return _processo; }
            set { _processo = value; }
        }
        public string dsHierarquia
        {
            get { return _dsHierarquia; }
            set { _dsHierarquia = value; }
        }
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
    }
}
