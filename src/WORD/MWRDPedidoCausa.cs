/*
 * Maps TPedidoCausa with an identity key, a description and two further int codes. Each int field
 * starts at Int32.MinValue, so unassigned values stay distinguishable from a real 0.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TPedidoCausa")]
    [System.Serializable]
    public class MWRDPedidoCausa
    {
        /// <summary>
        /// Int32.MinValue is the starting value for every int field here, not just the key.
        /// </summary>
        private int _cdPedidoCausa = System.Int32.MinValue;
        private string _dsPedidoCausa;
        private int _cdPedidoCausaGrupoAfinidade = System.Int32.MinValue;
        private int _cdEscritorio = System.Int32.MinValue;

        /// <summary>
        /// The key is both primary key and identity. A new instance keeps Int32.MinValue here until
        /// a stored row supplies a value.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdPedidoCausa
        {
            get { return _cdPedidoCausa; }
            set { _cdPedidoCausa = value; }
        }

        public string dsPedidoCausa
        {
            get { return _dsPedidoCausa; }
            set { _dsPedidoCausa = value; }
        }

        public int cdPedidoCausaGrupoAfinidade
        {
            get { return _cdPedidoCausaGrupoAfinidade; }
            set { _cdPedidoCausaGrupoAfinidade = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }
    }
}
