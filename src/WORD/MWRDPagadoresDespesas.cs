/*
 * Maps TCliente with only cdCliente and dsNome. MWRDPagadoresHonorarios has the same table and
 * shape as a separate type.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TCliente")]
    [System.Serializable]
    public class MWRDPagadoresDespesas
    {
        private int _cdCliente;
        private string _dsNome;

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
    }
}
