/*
 * Maps TParamDadoComplementar with a name column and a key. The key is marked PrimaryKey but not
 * Identity, unlike cdPedidoCausa, and its field starts at 0 rather than Int32.MinValue.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TParamDadoComplementar")]
    [System.Serializable]
    public class MWRDParamDadoComplementar
    {
        private int _cdParamDadoComplementar;
        private string _dsNome;

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        
        [PrimaryKey]
        public int cdParamDadoComplementar
        {
            get { return _cdParamDadoComplementar; }
            set { _cdParamDadoComplementar = value; }
        }
    }
}
