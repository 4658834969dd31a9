/*
 * Describes an affinity group of claim causes in TPedidoCausaGrupoAfinidade, with an identity key,
 * a name and an office key. It also holds two arrays: the group's per-justice-type entries and the
 * causes that belong to it. Neither array carries NoAutoDataLayerFill, and the class never fills
 * them itself.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPedidoCausaGrupoAfinidade")]
    public class MPedidoCausaGrupoAfinidade : IMessage
    {
        private int _cdPedidoCausaGrupoAfinidade = int.MinValue;
        private string _dsPedidoCausaGrupoAfinidade;
        private int _cdEscritorio = int.MinValue;
        private MPedidoCausaGrupoAfinidadeTipoJustica[] _pedidoCausaGrupoAfinidadeTipoJustica;
        /// <summary>
        /// Starts null; nothing in this class ties it to each cause's cdPedidoCausaGrupoAfinidade,
        /// so callers keep the two in step.
        /// </summary>
        private MPedidoCausa[] _pedidos;

        [PrimaryKey, Identity]
        public int cdPedidoCausaGrupoAfinidade
        {
            get { return _cdPedidoCausaGrupoAfinidade; }
            set { _cdPedidoCausaGrupoAfinidade = value; }
        }

        public string dsPedidoCausaGrupoAfinidade
        {
            get { return _dsPedidoCausaGrupoAfinidade; }
            set { _dsPedidoCausaGrupoAfinidade = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public MPedidoCausaGrupoAfinidadeTipoJustica[] pedidoCausaGrupoAfinidadeTipoJustica
        {
            get { return _pedidoCausaGrupoAfinidadeTipoJustica; }
            set { _pedidoCausaGrupoAfinidadeTipoJustica = value; }
        }

        public MPedidoCausa[] pedidos
        {
            get { return _pedidos; }
            set { _pedidos = value; }
        }
    }
}
