/*
 * Splits a claim cause into two types. _MPedidoCausa holds the TPedidoCausa columns and an
 * attached affinity-group object. MPedidoCausa adds a left join to the affinity-group type on
 * cdPedidoCausaGrupoAfinidade and pulls the group's name in through DataReference. A formatted
 * property turns a missing group name into a fixed text.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPedidoCausa")]
    public class _MPedidoCausa : IMessage
    {
        private int _cdPedidoCausa = int.MinValue;
        private string _dsPedidoCausa;
        private int _cdPedidoCausaGrupoAfinidade = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        /// <summary>
        /// This group object is separate from cdPedidoCausaGrupoAfinidade; setting one does not
        /// update the other.
        /// </summary>
        private MPedidoCausaGrupoAfinidade _PedidoCausaGrupoAfinidade;

        [PrimaryKey, Identity]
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

        #region Extra

        [NoAutoDataLayerFill]
        public MPedidoCausaGrupoAfinidade GrupoAfinidade
        {
            get { return _PedidoCausaGrupoAfinidade; }
            set { _PedidoCausaGrupoAfinidade = value; }
        }

        #endregion
    }

    [Serializable, Join(typeof(MPedidoCausa), "cdPedidoCausaGrupoAfinidade", TORMETO.Framework.Data.JoinType.left, typeof(MPedidoCausaGrupoAfinidade), "cdPedidoCausaGrupoAfinidade")]
    public class MPedidoCausa : _MPedidoCausa
    {
        private string _dsGrupoAfinidade;

        [NoAutoDataLayerFill]
        public string dsGrupoAfinidadeFormatado
        {
            // Returns "Sem grupo" only when the name is null, as for a cause whose group key found
            // no match in the left join; an empty name is returned unchanged.
            get { return _dsGrupoAfinidade ?? "Sem grupo"; }
        }

        [DataReference(typeof(MPedidoCausaGrupoAfinidade), "dsPedidoCausaGrupoAfinidade")]
        public string dsGrupoAfinidade
        {
            get { return _dsGrupoAfinidade; }
            set { _dsGrupoAfinidade = value; }
        }
    }
}
