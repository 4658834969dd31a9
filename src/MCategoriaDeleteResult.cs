/*
 * Reports the outcome of deleting one category: its code, a status flag and a message. The
 * constructor sets inResultStatus to true, so a result counts as successful until a caller sets it
 * to false.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MCategoriaDeleteResult : TORMETO.Framework.IMessage
    {
        private int _cdCategoria;
        private bool _inResultStatus;
        private string _dsMessage;

        public MCategoriaDeleteResult()
        {
            _inResultStatus = true;
        }

        public int cdCategoria
        {
            get { return _cdCategoria; }
            set { _cdCategoria = value; }
        }
        public bool inResultStatus
        {
            get { return _inResultStatus; }
            set { _inResultStatus = value; }
        }
        public string dsMessage
        {
            get { return _dsMessage; }
            set { _dsMessage = value; }
        }
    }
}
